/*
 * Holds a title together with a length and height, all set by the constructor.
 */
namespace PayloadManagerX
{
  public class DrogueModel
  {
    public string title;
    public double length;
    public double height;

    public DrogueModel(string title, double length, double height)
    {
      this.title = title;
      this.length = length;
      this.height = height;
    }
  }
}

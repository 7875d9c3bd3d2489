/*
 * Holds a model's title, size, object id, reference offsets and orientation, and an auto-hide
 * flag, which default to zero or false.
 */
namespace PayloadManagerX
{
  public class ProbeModel
  {
    public uint objectId = 0;
    public string title;
    public double length;
    public double height;
    public double refPosFB = 0.0;
    public double refPosUD = 0.0;
    public double refPosLR = 0.0;
    public double refPosPitch = 0.0;
    public double refPosBank = 0.0;
    public double refPosHeading = 0.0;
    public bool autoHide = false;

    /// <summary>
    /// This form leaves the title null and the length and height at zero.
    /// </summary>
    public ProbeModel()
    {
    }

    public ProbeModel(string title, double length, double height)
    {
      this.title = title;
      this.length = length;
      this.height = height;
    }
  }
}

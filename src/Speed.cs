/*
 * Holds a speed that can be changed in place, prints it as rounded whole knots and compares it
 * with other Speed objects.
 */
namespace PayloadManagerX
{
  public class Speed : System.IComparable
  {
    public double speed;

    public Speed(double speed) => this.speed = speed;

    public void update(double speed) => this.speed = speed;

    public override string ToString() => System.Convert.ToInt32(this.speed).ToString() + " kn";

    public int CompareTo(object obj)
    {
      Speed speed = (Speed) obj;
      // The local variable hides the field, so this.speed refers to this instance's own value.
      return speed == null ? 1 : this.speed.CompareTo(speed.speed);
    }
  }
}

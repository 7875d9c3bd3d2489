/*
 * Holds an altitude that can be changed in place, prints it as rounded whole feet and compares it
 * with other Altitude objects.
 */
namespace PayloadManagerX
{
  public class Altitude : System.IComparable
  {
    public double altitude;

    public Altitude(double altitude) => this.altitude = altitude;

    public void update(double altitude) => this.altitude = altitude;

    public override string ToString() => System.Convert.ToInt32(this.altitude).ToString() + " ft";

    public int CompareTo(object obj)
    {
      Altitude altitude1 = (Altitude) obj;
      // A null argument makes this instance compare greater, and any argument that is not an
      // Altitude fails the cast.
      return altitude1 == null ? 1 : altitude.CompareTo(altitude1.altitude);
    }
  }
}

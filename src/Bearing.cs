/*
 * Holds a bearing that can be changed in place, prints it rounded with a degree sign and compares
 * it with other Bearing objects.
 */
using System;

namespace PayloadManagerX
{
  public class Bearing : System.IComparable
  {
    public double bearing;

    public Bearing(double bearing) => this.bearing = bearing;

    public void update(double bearing) => this.bearing = bearing;

    /// <summary>
    /// A value of -1.0 marks an unknown bearing and prints as "?".
    /// </summary>
    public override string ToString() => bearing != -1.0 ? Convert.ToInt32(bearing).ToString() + "°" : "?";

    public int CompareTo(object obj)
    {
      Bearing bearing1 = (Bearing) obj;
      return bearing1 == null ? 1 : bearing.CompareTo(bearing1.bearing);
    }
  }
}

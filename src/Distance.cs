/*
 * Holds a distance in feet, where -1.0 means unknown, prints it in feet or nautical miles and
 * compares it with unknown values placed last.
 */
using System;

namespace PayloadManagerX
{
  public class Distance : System.IComparable
  {
    public double distance;

    public Distance(double distance) => this.distance = distance;

    public void update(double distance) => this.distance = distance;

    public override string ToString()
    {
      if (distance == -1.0)
        return "?";
      // From 1000 upward the value is divided by Definitions.NmInFeet and rounded to one decimal;
      // below that it prints as whole feet, so 500.4 gives "500ft".
      return (this.distance >= 1000.0
          ? Math.Round(this.distance / Definitions.NmInFeet, 1).ToString() + " nm"
          : System.Convert.ToInt32(this.distance).ToString() + "ft");
    }

    public int CompareTo(object obj)
    {
      Distance distance1 = (Distance) obj;
      if (distance1 == null)
        return 1;
      // Known distances compare below -1.0, so an ascending sort puts unknown values last, and two
      // unknown values compare equal.
      if (distance1.distance == -1.0 && distance != -1.0)
        return -1;
      return distance1.distance != -1.0 && distance == -1.0 ? 1 : distance.CompareTo(distance1.distance);
    }
  }
}

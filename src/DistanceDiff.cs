/*
 * Holds a distance difference printed as whole feet, compared like Distance so that -1.0 values
 * sort after every known value.
 */
namespace PayloadManagerX
{
  public class DistanceDiff : System.IComparable
  {
    public double distance;

    public DistanceDiff(double distance) => this.distance = distance;

    public void update(double distance) => this.distance = distance;

    /// <summary>
    /// Unlike Distance, -1.0 is not shown as "?" here and prints as "-1ft".
    /// </summary>
    public override string ToString() => System.Convert.ToInt32(distance).ToString() + "ft";

    public int CompareTo(object obj)
    {
      DistanceDiff distanceDiff = (DistanceDiff) obj;
      if (distanceDiff == null)
        return 1;
      if (distanceDiff.distance == -1.0 && this.distance != -1.0)
        return -1;
      return distanceDiff.distance != -1.0 && this.distance == -1.0 ? 1 : this.distance.CompareTo(distanceDiff.distance);
    }
  }
}

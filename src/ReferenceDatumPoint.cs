namespace PayloadManagerX
{
    /// <summary>
    /// The reference_datum_position of an aircraft.cfg, in feet.
    /// </summary>
    public class ReferenceDatumPoint
    {
        public double X;
        public double Y;
        public double Z;

        public ReferenceDatumPoint(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}

/*
 * A mutable position and attitude record: latitude and longitude in degrees, as GeoCalc reads
 * them, plus altitude, pitch, bank, heading and speed. The constructors fill progressively more
 * fields and leave the rest at 0. clone copies all seven values, so a copy can be changed without
 * touching the source.
 */
namespace PayloadManagerX
{
    /// <summary>
    /// Being a class, a GeoLocation passed to a method is shared, so setting a property there
    /// changes the caller's instance; clone avoids that.
    /// </summary>
    public class GeoLocation
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public double Pitch { get; set; }
        public double Bank { get; set; }
        public double Heading { get; set; }
        public double Speed { get; set; }

        public GeoLocation(double lat, double lon)
        {
            this.Latitude = lat; this.Longitude = lon;
        }

        public GeoLocation(double lat, double lon, double alt)
        {
            this.Latitude = lat; this.Longitude = lon; this.Altitude = alt;
        }

        /// <summary>
        /// Pitch, bank and speed stay 0 with this constructor.
        /// </summary>
        public GeoLocation(double lat, double lon, double alt, double heading)
        {
            this.Latitude = lat; this.Longitude = lon; this.Altitude = alt; this.Heading = heading;
        }

        public GeoLocation(double lat, double lon, double alt, double pitch, double bank, double heading)
        {
            this.Latitude = lat; this.Longitude = lon; this.Altitude = alt; this.Pitch = pitch; this.Bank = bank; this.Heading = heading;
        }

        public GeoLocation(double lat, double lon, double alt, double pitch, double bank, double heading, double speed)
        {
            this.Latitude = lat; this.Longitude = lon; this.Altitude = alt; this.Pitch = pitch; this.Bank = bank; this.Heading = heading; this.Speed = speed;
        }

        /// <summary>
        /// Builds a new instance through the seven-argument constructor, so every property is
        /// carried over.
        /// </summary>
        public GeoLocation clone()
        {
            return new GeoLocation(Latitude, Longitude, Altitude, Pitch, Bank, Heading, Speed);
        }
    }
}

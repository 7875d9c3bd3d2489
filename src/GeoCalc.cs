/*
 * Static helpers for positions on a spherical Earth: projecting a point along a bearing, measuring
 * surface and slant distances, computing bearings, and taking signed angle differences. The
 * GeoLocation distance and bearing overloads unpack latitude and longitude and call the coordinate
 * versions. The feet-based projection converts its distance and delegates to the mile-based one.
 * Angles are in degrees unless a summary says radians; bearing and heading_delta work in radians,
 * and bearing's [0, 2π) result can feed heading_delta directly. No state is kept between calls.
 */
namespace PayloadManagerX
{
    using System;
    using System.Windows.Forms;

    internal class GeoCalc
    {
        /// <summary>
        /// Spherical destination-point formula: from the start latitude, the central angle and the
        /// bearing, asin gives the end latitude and atan2 gives the longitude offset. Altitude,
        /// attitude, heading and speed are copied unchanged. The longitude is not wrapped, so a
        /// result can lie past ±180.
        /// </summary>
        public static GeoLocation FindPointAtDistanceFrom(
            GeoLocation startPoint, double initialBearingDegrees, double distanceMiles)
        {
            double initialBearingRadians = DegreesToRadians(initialBearingDegrees);
            // Dividing by 3440 as the sphere radius turns the distance into the central angle in
            // radians. The feet overload passes its distance converted with Definitions.NmInFeet.
            double distRatio = distanceMiles / 3440;
            double distRatioSine = Math.Sin(distRatio);
            double distRatioCosine = Math.Cos(distRatio);
            
            double startLatRad = DegreesToRadians(startPoint.Latitude);
            double startLonRad = DegreesToRadians(startPoint.Longitude);

            double startLatCos = Math.Cos(startLatRad);
            double startLatSin = Math.Sin(startLatRad);

            double endLatRads = Math.Asin(
                (startLatSin * distRatioCosine) + (startLatCos * distRatioSine * Math.Cos(initialBearingRadians)));

            double endLonRads = startLonRad
                                + Math.Atan2(
                                    Math.Sin(initialBearingRadians) * distRatioSine * startLatCos,
                                    distRatioCosine - (startLatSin * Math.Sin(endLatRads)));

            return new GeoLocation(
                RadiansToDegrees(endLatRads),
                RadiansToDegrees(endLonRads),
                startPoint.Altitude,
                startPoint.Pitch,
                startPoint.Bank,
                startPoint.Heading,
                startPoint.Speed);
        }

        /// <summary>
        /// Calculates the distance between two locations
        /// </summary>
        /// <returns>Distance</returns>
        public static double distanceFeet(GeoLocation loc1, GeoLocation loc2)
        {
            return distanceFeet(loc1.Latitude, loc1.Longitude, loc2.Latitude, loc2.Longitude);
        }

        public static double degreeBearing(GeoLocation loc1, GeoLocation loc2)
        {
            return degreeBearing(loc1.Latitude, loc1.Longitude, loc2.Latitude, loc2.Longitude);
        }

        public static GeoLocation FindPointAtDistanceFrom(
            GeoLocation startPoint, double initialBearingDegrees, double distanceFeet, double altitudeOffsetFeet)
        {
            // Converts feet to the unit the other overload expects, then raises the altitude on
            // the newly built result, so startPoint itself is left untouched.
            GeoLocation endPoint = FindPointAtDistanceFrom(
                startPoint, initialBearingDegrees, distanceFeet / Definitions.NmInFeet);
            endPoint.Altitude += altitudeOffsetFeet;
            return endPoint;
        }

        public static double absoluteDistanceFeet(GeoLocation loc1, GeoLocation loc2)
        {
            double xy = distanceFeet(loc1.Latitude, loc1.Longitude, loc2.Latitude, loc2.Longitude);
            double z = Math.Abs(loc1.Altitude - loc2.Altitude);
            // Slant distance by Pythagoras: 3000 ft along the surface and 4000 ft of altitude
            // difference give 5000 ft.
            return Math.Sqrt((xy * xy) + (z * z));
        }

        public static double distanceFeet(double lat1, double lon1, double lat2, double lon2)
        {
            // Identical coordinates skip the trigonometry and return exactly 0.
            if ((lat1 == lat2) && (lon1 == lon2))
            {
                return 0;
            }
            else
            {
                double theta = lon1 - lon2;
                // Spherical law of cosines: dist holds the cosine of the central angle between the
                // two points.
                double dist = Math.Sin((DegreesToRadians(lat1))) * Math.Sin(DegreesToRadians(lat2))
                              + (Math.Cos(DegreesToRadians(lat1))) * Math.Cos(DegreesToRadians(lat2))
                              * Math.Cos(DegreesToRadians(theta));

                // Rounding can push the cosine just outside [-1, 1], where Math.Acos returns NaN,
                // so it is clamped first.
                if (dist > 1)
                {
                    dist = 1;
                }
                if (dist < -1)
                {
                    dist = -1;
                }
                dist = Math.Acos(dist);
                dist = RadiansToDegrees(dist);
                // Degrees of arc times 60 nautical miles, times 1.1515 statute miles per nautical
                // mile, times 5280 feet; one degree gives about 364,795 ft.
                dist = dist * 60 * 1.1515 * 5280;
                return (dist);
            }
        }

        /// <summary>
        /// Calculates the bearing between two locations
        /// </summary>
        /// <param name="lat1">Start Latitude</param>
        /// <param name="lon1">Start Longitude</param>
        /// <param name="lat2">End Latitude</param>
        /// <param name="lon2">End Longitude</param>
        /// <returns>Bearing In Degrees</returns>
        public static double degreeBearing(double lat1, double lon1, double lat2, double lon2)
        {
            var dLon = DegreesToRadians(lon2 - lon1);
            // dPhi is the difference of Mercator-projected latitudes, so atan2(dLon, dPhi) gives
            // the constant rhumb-line bearing rather than the great-circle one from bearing.
            var dPhi = Math.Log(
                Math.Tan((DegreesToRadians(lat2) / 2) + (Math.PI / 4)) / Math.Tan((DegreesToRadians(lat1) / 2) + (Math.PI / 4)));

            // Takes the shorter way across the antimeridian: going from longitude 170 to -170
            // makes dLon -340°, which becomes +20°, heading east.
            if (Math.Abs(dLon) > Math.PI)
            {
                dLon = dLon > 0 ? -(2 * Math.PI - dLon) : (2 * Math.PI + dLon);
            }

            return ToBearing(Math.Atan2(dLon, dPhi));
        }

        /// <summary>
        /// Returns true when bearing lies in the half circle counterclockwise of heading, both in
        /// degrees 0–360. For heading 90, bearing 300 gives true because it exceeds the reversed
        /// heading 270, while 120 gives false. For heading 270, bearings strictly between 90 and
        /// 270 give true.
        /// </summary>
        public static bool isLeft(double heading, double bearing)
        {
            if (heading <= 180)
            {
                if (bearing < heading)
                {
                    return true;
                }
                // For heading exactly 180 the reverse is 0, not negative, so only bearings below
                // 180 count as left.
                double myRevHeading = heading - 180;
                if (myRevHeading < 0)
                {
                    myRevHeading = 360 + myRevHeading;
                    if (bearing > myRevHeading)
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (bearing < heading && bearing > heading - 180) return true;
            }
            return false;
        }

        public static double DegreesToRadians(double degrees)
        {
            return degrees * (Math.PI / 180);
        }

        public static double RadiansToDegrees(double radians)
        {
            return radians * (180.0 / Math.PI);
        }

        /// <summary>
        /// Maps the (-180, 180] range of atan2 onto [0, 360): -90 becomes 270, and 45 stays 45.
        /// </summary>
        public static double ToBearing(double radians)
        {
            return (RadiansToDegrees(radians) + 360) % 360;
        }

        /// <summary>
        /// Great-circle initial bearing. It takes degrees but returns radians in [0, 2π), adding 2π
        /// before the modulo so westward results are not negative.
        /// </summary>
        public static double bearing(double lat1d, double lon1d, double lat2d, double lon2d)
        {
            var lat1 = deg2rad(lat1d);
            var lon1 = deg2rad(lon1d);
            var lat2 = deg2rad(lat2d);
            var lon2 = deg2rad(lon2d);

            var y = Math.Sin(lon2 - lon1) * Math.Cos(lat2);
            var x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(lon2 - lon1);
            var brng = (Math.Atan2(y, x) + 2 * Math.PI) % (2 * Math.PI);

            return brng;
        }

        /// <summary>
        /// Signed turn from current to desired, in radians. With both inputs in [0, 2π), the modulo
        /// lands in [0, 2π), and values above π are shifted down to give (-π, π]. Desired 0.1 and
        /// current 6.2 give about +0.183.
        /// </summary>
        public static double heading_delta(double desired, double current)
        {
            var headingDeltaAbs = (desired - current + 2 * Math.PI) % (2 * Math.PI);

            return headingDeltaAbs > Math.PI ? headingDeltaAbs - 2 * Math.PI : headingDeltaAbs;
        }

        public static double deg2rad(double deg)
        {
            return deg * (Math.PI / 180);
        }

        public static double rad2deg(double rad)
        {
            return rad * (180.0 / Math.PI);
        }

        /// <summary>
        /// angleA and angleB must be in radians.  Returns in radians
        /// </summary>
        public static double GetAngleBetweenRadians(double angleA, double angleB)
        {
            var result = angleB - angleA;
            var difference = Math.Abs(result);

            // A difference of exactly π returns +π whichever angle is larger, so opposite
            // directions have no sign.
            if (difference <= Math.PI)
            {
                // Handle 180° case (opposite directions)
                return (difference == Math.PI) ? difference : result;
            }
            else
            {
                // Past a half turn the shorter way runs the other direction, so when B is larger
                // the result becomes negative.
                if (angleB > angleA)
                    return difference - 2 * Math.PI;
                else
                    return 2 * Math.PI - difference;
            }
        }

        /// <summary>
        /// angleA and angleB must be in degrees.  Returns in degrees
        /// </summary>
        public static double GetAngleBetweenDegrees(double angleA, double angleB)
        {
            var result = angleB - angleA;
            var difference = Math.Abs(result);

            // Signed shortest difference from A to B: A 10 and B 350 give -20, and A 350 and B 10
            // give +20. A difference of exactly 180 returns +180 in either order.
            if (difference <= 180)
            {
                // Handle 180° case (opposite directions)
                return (difference == 180) ? difference : result;
            }
            else
            {
                if (angleB > angleA)
                    return difference - 360;
                else
                    return 360 - difference;
            }
        }
    }
}

/*
 * Checks GeoCalc's spherical helpers: projecting a point at a distance and bearing, bearings on
 * both sides of the antimeridian, the left/right test, and signed angle differences in degrees and
 * radians.
 */
using System;
using Xunit;

namespace PayloadManagerX.Tests
{
    public class GeoCalcTests
    {
        [Fact]
        public void PointAtDistanceLiesThatFarAwayOnThatBearing()
        {
            GeoLocation start = new GeoLocation(47, 8, 5000, 1, 2, 3, 250);
            // The three-argument form takes its distance in nautical miles, since 10 gives 10 ×
            // NmInFeet feet. The four-argument form below takes feet plus an altitude change.
            GeoLocation end = GeoCalc.FindPointAtDistanceFrom(start, 45, 10);
            // The tolerance is 0.1% of the distance.
            Assert.Equal(10 * Definitions.NmInFeet, GeoCalc.distanceFeet(start, end), 10 * Definitions.NmInFeet * 0.001);
            Assert.Equal(45, GeoCalc.degreeBearing(start, end), 0);
            // Over this short hop, the bearing back is the reverse course, 45 + 180 = 225.
            Assert.Equal(225, GeoCalc.degreeBearing(end, start), 0);
            Assert.Equal(new[] { 5000.0, 1, 2, 3, 250 }, new[] { end.Altitude, end.Pitch, end.Bank, end.Heading, end.Speed });
            // Altitude, attitude and speed are copied to the new point, and the start is left
            // unchanged.
            Assert.Equal(47, start.Latitude);

            GeoLocation above = GeoCalc.FindPointAtDistanceFrom(start, 90, 3 * Definitions.NmInFeet, 1000);
            // The fourth argument is added to the start altitude: 5000 + 1000.
            Assert.Equal(6000, above.Altitude);
            Assert.Equal(3 * Definitions.NmInFeet, GeoCalc.distanceFeet(start, above), 3 * Definitions.NmInFeet * 0.001);
            Assert.Equal(0, GeoCalc.distanceFeet(start, start.clone()));
        }

        [Fact]
        public void BearingTakesTheShortWayAcrossTheAntimeridian()
        {
            // From 170E to 170W the bearing is 90, east across the antimeridian, not 270 the long
            // way round.
            Assert.Equal(90, GeoCalc.degreeBearing(0, 170, 0, -170), 6);
            Assert.Equal(270, GeoCalc.degreeBearing(0, -170, 0, 170), 6);
        }

        [Fact]
        public void IsLeftComparesTheBearingWithTheHeading()
        {
            // The results fit a first argument that is the heading and a second that is the
            // bearing. Heading 90 with bearing 300 is 150° counterclockwise and counts as left;
            // bearing 180 is to the right.
            Assert.True(GeoCalc.isLeft(90, 45));
            Assert.True(GeoCalc.isLeft(90, 300));
            Assert.False(GeoCalc.isLeft(90, 180));
            Assert.True(GeoCalc.isLeft(270, 200));
            Assert.False(GeoCalc.isLeft(270, 45));
        }

        [Fact]
        public void AnglesBetweenAreSignedAndShort()
        {
            // The difference is signed and takes the short way: 350 to 10 is +20, the reverse is
            // -20, and exact opposites give +180.
            Assert.Equal(20, GeoCalc.GetAngleBetweenDegrees(350, 10));
            Assert.Equal(-20, GeoCalc.GetAngleBetweenDegrees(10, 350));
            Assert.Equal(180, GeoCalc.GetAngleBetweenDegrees(270, 90));
            Assert.Equal(0.2, GeoCalc.GetAngleBetweenRadians(2 * Math.PI - 0.1, 0.1), 9);
            Assert.Equal(-0.2, GeoCalc.GetAngleBetweenRadians(0.1, 2 * Math.PI - 0.1), 9);
            Assert.Equal(Math.PI, GeoCalc.GetAngleBetweenRadians(Math.PI, 0));
            // heading_delta gives the same 0.2 as GetAngleBetweenRadians with its two angles in
            // the opposite order.
            Assert.Equal(0.2, GeoCalc.heading_delta(0.1, 2 * Math.PI - 0.1), 9);
            Assert.Equal(-0.2, GeoCalc.heading_delta(2 * Math.PI - 0.1, 0.1), 9);
        }
    }
}

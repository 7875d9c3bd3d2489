/*
 * Checks the text and ordering of the grid's unit types, SlewDataset's running averages and
 * SwingDataset's random swing speeds. Every case builds its own objects, so the tests share no
 * state.
 */
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace PayloadManagerX.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void UnitsShowTheirTextAndUnknownDistancesSortLast()
        {
            // Distances below the nautical mile form are shown in feet with no space, and -1 means
            // unknown and is shown as "?".
            Assert.Equal("500ft", new Distance(500).ToString());
            Assert.Equal("2 nm", new Distance(2 * Definitions.NmInFeet).ToString());
            Assert.Equal("?", new Distance(-1).ToString());
            Assert.Equal("90°", new Bearing(90).ToString());
            Assert.Equal("?", new Bearing(-1).ToString());
            // Altitude and speed are rounded to whole numbers: 999.6 gives "1000 ft" and 250.2
            // gives "250 kn".
            Assert.Equal("1000 ft", new Altitude(999.6).ToString());
            Assert.Equal("250 kn", new Speed(250.2).ToString());
            Assert.Equal("12ft", new DistanceDiff(12).ToString());

            // An unknown distance compares greater than any known one, so it sorts last in
            // ascending order. An unknown bearing simply compares below 0.
            Assert.True(new Distance(-1).CompareTo(new Distance(5000)) > 0);
            Assert.True(new Distance(5000).CompareTo(new Distance(-1)) < 0);
            Assert.True(new Distance(10).CompareTo(new Distance(20)) < 0);
            Assert.True(new DistanceDiff(-1).CompareTo(new DistanceDiff(3)) > 0);
            Assert.True(new DistanceDiff(3).CompareTo(new DistanceDiff(-1)) < 0);
            Assert.True(new Bearing(-1).CompareTo(new Bearing(0)) < 0);
            // Any value compares greater than null.
            Assert.True(new Altitude(1).CompareTo(null) > 0);
            Assert.True(new Speed(300).CompareTo(new Speed(200)) > 0);
        }

        [Fact]
        public void SlewAveragesWeighTheNewValueAndTrimTheirHistory()
        {
            SlewDataset slew = new SlewDataset();
            List<int> history = new List<int> { 2, 4 };
            // The value 6 is appended to the history. The second call appends 10 and drops the
            // oldest entry, 2, leaving three values.
            Assert.Equal(4, slew.AverageValue(history, 6, 2, 5));
            Assert.Equal(new[] { 2, 4, 6 }, history);
            Assert.Equal(6, slew.AverageValue(history, 10, 1, 2));
            Assert.Equal(new[] { 4, 6, 10 }, history);

            // Clearing resets the history to just the given value.
            slew.ClearAverage(history, 9);
            Assert.Equal(new[] { 9 }, history);
            // 2.5 matches the two old values plus the new one counted twice, divided by four: (1 +
            // 2 + 7) / 4.
            Assert.Equal(2.5, slew.AverageValue(new List<double> { 1, 2 }, 3.5, 2, 5));
        }

        [Fact]
        public void SwingSpeedsScaleWithTheFrameTime()
        {
            SwingDataset swing = new SwingDataset();
            // Right after creation, pitch speed per unit of frame time lies between 50 and 119
            // over 50000, and bank speed between the same numbers over 25000. Heading speed grows
            // linearly with frame time.
            Assert.InRange(swing.PitchSpeed(1), 50 / 50000.0, 119 / 50000.0);
            Assert.InRange(swing.BankSpeed(1), 50 / 25000.0, 119 / 25000.0);
            Assert.Equal(2 * swing.HeadingSpeed(1), swing.HeadingSpeed(2));

            Thread.Sleep(100);
            swing.Update();
            swing.SetPitchSpeed();
            swing.SetBankSpeed();
            swing.SetHeadingSpeed();
            // After 100 ms, an Update and new speeds, each speed is at most 33% of its first upper
            // bound.
            Assert.InRange(swing.PitchSpeed(1), 0, 119 / 50000.0 * 33 / 100);
            Assert.InRange(swing.BankSpeed(1), 0, 119 / 25000.0 * 33 / 100);
            Assert.InRange(swing.HeadingSpeed(1), 0, 119 / 25000.0 * 33 / 100);
        }
    }
}

using System.Collections.Generic;

namespace PayloadManagerX
{
    /// <summary>
    /// Holds slew rates and velocities plus rolling histories that smooth successive readings.
    /// AverageValue blends a new value with a stored history and then appends it, so each call both
    /// reads and extends the list; ClearAverage resets a history to one seed value.
    /// </summary>
    public class SlewDataset
    {
        public int bankrate;
        public int pitchrate;
        public int altrate;
        public int headingrate;
        public int forwardrate;
        public int sidewaysrate;
        public double bankvelocity;
        public double pitchvelocity;
        public double altvelocity;
        public double headingvelocity;
        public double forwardvelocity;
        public double sidewaysvelocity;

        public double turningDirection;

        public List<int> dampenForward = new List<int>();
        public List<int> dampenSideways = new List<int>();
        public List<int> dampenVertical = new List<int>();
        public List<double> dampenVerticalMove = new List<double>();
        public List<double> dampenForwardMove = new List<double>();
        public List<double> dampenSidewaysMove = new List<double>();
        public List<double> dampenTurningMove = new List<double>();



        /// <summary>
        /// Returns the weighted mean of up to dampeningFactor stored values plus the new value
        /// counted accuracyFactor times, using integer division. E.g. history [10,20,30], value 40,
        /// accuracyFactor 2, dampeningFactor 3: (60 + 80) / 5 = 28, and 40 is appended. Only one
        /// old entry is dropped per call, so the list settles at dampeningFactor + 1 entries.
        /// </summary>
        public int AverageValue(List<int> collection, int value, int accuracyFactor, int dampeningFactor)
        {
            int count = collection.Count;
            if (count > dampeningFactor)
            {
                collection.RemoveAt(0);
                count = dampeningFactor;
            }
            int sum = 0;
            for(int i = 0; i < count; i++) sum += collection[i];
            sum += accuracyFactor * value;
            collection.Add(value);
            return sum/(accuracyFactor + count);
        }

        public void ClearAverage(List<int> collection, int value)
        {
            collection.Clear();
            collection.Add(value);
        }

        /// <summary>
        /// Same as the int overload without truncation. The divisor is zero when the list is empty
        /// and accuracyFactor is 0.
        /// </summary>
        public double AverageValue(List<double> collection, double value, int accuracyFactor, int dampeningFactor)
        {
            int count = collection.Count;
            if (count > dampeningFactor)
            {
                collection.RemoveAt(0);
                count = dampeningFactor;
            }
            double sum = 0;
            for (int i = 0; i < count; i++) sum += collection[i];
            sum += accuracyFactor * value;
            collection.Add(value);
            return sum / (accuracyFactor + count);
        }
    }
}

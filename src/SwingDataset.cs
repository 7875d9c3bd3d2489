using System;

namespace PayloadManagerX
{
	/// <summary>
	/// Tracks current and target bank, pitch and heading, and draws a random speed for each axis
	/// scaled to the interval between updates. The Set methods use the latest interval measured by
	/// Update.
	/// </summary>
	public class SwingDataset
	{
		public double bankTarget;
		public double pitchTarget;
		public double headingTarget;

		public double bankCurrent;
		public double pitchCurrent;
		public double headingCurrent;

		private double pitchSpeed;
		private double bankSpeed;
		private double headingSpeed;
		private Random rnd = new Random();

		private double msecs;
		private DateTime lastUpdate;

		public SwingDataset()
		{
			lastUpdate = DateTime.Now;
			msecs = 33;
			SetPitchSpeed();
			SetBankSpeed();
			SetHeadingSpeed();
			bankCurrent = 0;
			pitchCurrent = 0;
			headingCurrent = 0;
		}

		public void Update()
		{
			// Ticks are 100 ns, so dividing by 10000 gives milliseconds. A zero interval falls
			// back to 33, which keeps the Set methods from dividing by zero.
			msecs = Convert.ToDouble(DateTime.Now.Ticks - lastUpdate.Ticks)/10000;
			if (msecs == 0) msecs = 33;
			lastUpdate = DateTime.Now;
		}

		public double PitchSpeed(double adjust)
		{
			return pitchSpeed*adjust;
		}

		public double BankSpeed(double adjust)
		{
			return bankSpeed * adjust;
		}

		public double HeadingSpeed(double adjust)
		{
			return headingSpeed * adjust;
		}

		public void SetPitchSpeed()
		{
			// rnd.Next(50, 120) gives 50 to 119. E.g. 100 gives 0.002 when msecs is 33, and 0.001
			// when msecs is 66.
			pitchSpeed = Convert.ToDouble(rnd.Next(50, 120)) / 50000 * (33 / msecs);
		}

		public void SetBankSpeed()
		{
			bankSpeed = Convert.ToDouble(rnd.Next(50, 120)) / 25000 * (33 / msecs);
		}

		public void SetHeadingSpeed()
		{
			headingSpeed = Convert.ToDouble(rnd.Next(50, 120)) / 25000 * (33 / msecs);
		}
	}
}

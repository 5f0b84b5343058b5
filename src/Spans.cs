namespace valbefen
{
	/// <summary>
	/// The spans in the order of the span boxes: Hi-Z, 3.125mA ... 200mA, Switch-to-V-, 300mA at
	/// 1.25 V over 20 kOhm.
	/// </summary>
	public static class Spans
	{
		private static readonly int[] regValues = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 15 };
		/// <summary>
		/// Full scale over VREF/RFSADJ; 0 for the spans with no full scale.
		/// </summary>
		private static readonly int[] gains = { 0, 50, 100, 200, 400, 800, 1600, 3200, 0, 4800 };

		public static int GetRegValue(int comboIndex)
		{
			return regValues[comboIndex];
		}

		/// <summary>
		/// In mA, for VRefOverRFsadj in amperes.
		/// </summary>
		public static double GetFullScale(double VRefOverRFsadj, int comboIndex)
		{
			return gains[comboIndex] * VRefOverRFsadj * 1000;
		}

		public static string GetName(double VRefOverRFsadj, int comboIndex)
		{
			if (gains[comboIndex] == 0)
				return comboIndex == 0 ? "Hi-Z" : "Switch-to-V-";

			return GetFullScale(VRefOverRFsadj, comboIndex).ToString("0.###") + "mA";
		}

		public static double ToMilliAmps(int Counts, int NumBits, double FullScale)
		{
			return Counts * FullScale / (1 << NumBits);
		}
	}
}

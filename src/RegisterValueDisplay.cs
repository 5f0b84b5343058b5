/*
 * Every setter and UpdateSpan redraw the text, so it always reflects counts, width, unit and span
 * together; mA values come from Spans.ToMilliAmps with the last full scale.
 */
using System;
using System.Windows.Forms;

namespace valbefen
{
	/// <summary>
	/// Shows a register code, in counts or in mA of the span it was last given.
	/// </summary>
	public class RegisterValueDisplay : TextBox
	{
		private int counts = 0;
		private int numBits = 16;
		private bool useMilliAmps = false;
		private double fullScale = 0;

		public int Counts
		{
			get
			{
				return counts;
			}

			set
			{
				counts = value;
				show();
			}
		}

		public int NumBits
		{
			get
			{
				return numBits;
			}

			set
			{
				numBits = value;
				show();
			}
		}

		public bool UseMilliAmps
		{
			get
			{
				return useMilliAmps;
			}

			set
			{
				useMilliAmps = value;
				show();
			}
		}

		public void UpdateSpan(double VRefOverRFsadj, int SpanIndex, bool Is2648)
		{
			fullScale = Spans.GetFullScale(VRefOverRFsadj, SpanIndex);
			show();
		}

		private void show()
		{
			// The clamp is stored, not just shown: 65535 at 12 bits becomes 4095, which Counts
			// then returns.
			counts = Math.Min(counts, (1 << numBits) - 1);
			Text = useMilliAmps ? Spans.ToMilliAmps(counts, numBits, fullScale).ToString("0.000") : counts.ToString();
		}
	}
}

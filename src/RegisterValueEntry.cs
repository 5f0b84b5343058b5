using System;
using System.Windows.Forms;

namespace valbefen
{
	/// <summary>
	/// Takes a register code, in counts or in mA of the span it was last given. The code itself is
	/// kept, so no span or unit change loses it.
	/// </summary>
	public class RegisterValueEntry : NumericUpDown
	{
		private int counts = 0;
		private int numBits = 16;
		private bool useMilliAmps = false;
		private double fullScale = 0;
		private bool showing = false;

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

		/// <summary>
		/// A value the user gives in mA becomes the nearest code; a span with no full scale keeps
		/// the code.
		/// </summary>
		protected override void OnValueChanged(EventArgs e)
		{
			if (!showing)
			{
				if (!useMilliAmps)
					counts = (int)Value;
				else if (fullScale > 0)
					counts = Math.Min((int)Math.Round((double)Value * (1 << numBits) / fullScale), (1 << numBits) - 1);
			}

			base.OnValueChanged(e);
		}

		private void show()
		{
			int maxCounts = (1 << numBits) - 1;
			counts = Math.Min(counts, maxCounts);

			showing = true;
			DecimalPlaces = useMilliAmps ? 3 : 0;
			Maximum = useMilliAmps ? (decimal)Spans.ToMilliAmps(maxCounts, numBits, fullScale) : maxCounts;
			Value = useMilliAmps ? (decimal)Spans.ToMilliAmps(counts, numBits, fullScale) : counts;
			showing = false;
		}
	}
}

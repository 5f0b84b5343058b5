/*
 * Binds one channel index to a VALBEFEN and holds the entered value, which SendWrite and
 * SendWriteUpdate pass to the dac unchanged.
 */
namespace valbefen
{
	public class Channel
	{
		private VALBEFEN dac;
		private int index;
		private int userValue = 0;

		public Channel(VALBEFEN Dac, int Index)
		{
			dac = Dac;
			index = Index;
		}

		public int UserValue
		{
			get
			{
				return userValue;
			}

			set
			{
				userValue = value;
			}
		}

		public void SendWrite()
		{
			dac.Write(index, userValue);
		}

		public void SendWriteUpdate()
		{
			dac.WriteUpdate(index, userValue);
		}

		public void SendSpan(int comboIndex)
		{
			// The combo position is mapped to a span register code before it is sent.
			dac.Span(index, Spans.GetRegValue(comboIndex));
		}

		public void SendPowerDown()
		{
			dac.PowerDown(index);
		}
	}
}

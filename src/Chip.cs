/*
 * Wraps a VALBEFEN device: chip-wide commands go straight to it, and per-channel commands go
 * through one Channel object per device channel. The chip keeps its own user value for the
 * write-all commands, apart from each channel's value, and tracks whether every channel's span
 * still equals the last span sent to all.
 */
namespace valbefen
{
	public class Chip
	{
		private string ltc;
		private Channel[] channels;
		private VALBEFEN dac;
		private int userValue = 0;
		/// <summary>
		/// Bitmask with one bit per channel; -1 (all bits set) means every channel's span equals
		/// spanIndex.
		/// </summary>
		private int spansMatch = -1;
		private int spanIndex = 0;

		public Chip(VALBEFEN Dac)
		{
			dac = Dac;
			channels = new Channel[dac.NumChannels];
			ltc = dac.LTC;

			for (int channel = 0; channel < dac.NumChannels; ++channel)
			{
				channels[channel] = new Channel(dac, channel);
			}
		}

		public int NumChannels
		{
			get
			{
				return channels.Length;
			}
		}

		public string LTC
		{
			get
			{
				return ltc;
			}
		}

		public void SendPowerDown()
		{
			dac.PowerDownAll();
		}

		public void SendSelectReference(bool IsInternal)
		{
			dac.SelectReference(IsInternal);
		}

		public void SendThermalShutdown(bool Enable)
		{
			dac.ThermalShutdown(Enable);
		}

		public void SendWriteAll()
		{
			// Sends the chip-level user value, not any channel's value.
			dac.WriteAll(userValue);
		}

		public void SendUpdateAll()
		{
			dac.UpdateAll();
		}

		public void SendWriteUpdateAll()
		{
			dac.WriteUpdateAll(userValue);
		}

		public void SendToggle(bool Toggle)
		{
			dac.Toggle(Toggle);
		}

		public void SendMonitor(int Channel)
		{
			dac.Monitor(Channel);
		}

		public void SendWriteABRegister(int Channel, bool Value)
		{
			dac.WriteABRegister(Channel, Value);
		}

		public void SendSpanAll(int comboIndex)
		{
			spanIndex = comboIndex;
			dac.SpanAll(Spans.GetRegValue(comboIndex));
			// A span-all puts every channel on the same span, so all bits are set again.
			spansMatch = -1;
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

		public bool DoAllSpansMatch
		{
			get
			{
				return spansMatch == -1;
			}
		}

		public void SendWrite(int Channel)
		{
			channels[Channel].SendWrite();
		}

		public void SendWriteUpdate(int Channel)
		{
			channels[Channel].SendWriteUpdate();
		}

		public void SendSpan(int Channel, int comboIndex)
		{
			channels[Channel].SendSpan(comboIndex);
			// Example: after SendSpanAll(2), SendSpan(3, 1) clears bit 3 (mask 8) and
			// DoAllSpansMatch turns false; SendSpan(3, 2) sets the bit back, giving -1.
			int mask = 1 << Channel;

			if (comboIndex == spanIndex)
			{
				spansMatch |= mask;
			}
			else
			{
				spansMatch &= ~mask;
			}
		}

		public void SendPowerDown(int Channel)
		{
			channels[Channel].SendPowerDown();
		}

		public void SetUserValue(int Channel, int Counts)
		{
			channels[Channel].UserValue = Counts;
		}

		public int GetUserValue(int Channel)
		{
			return channels[Channel].UserValue;
		}
	}
}

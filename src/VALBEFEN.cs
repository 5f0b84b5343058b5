using LibUFT;

namespace valbefen
{
	/// <summary>
	/// The five-channel current DAC's driver. Each command is one 32-bit SPI frame: a zero byte,
	/// the command and channel nibbles, then 16 data bits, high byte first.
	/// </summary>
	public class VALBEFEN
	{
		private ControllerBoard board;
		private int numBits;
		/// <summary>
		/// Bit 1 set: internal reference off. Bit 0 set: thermal shutdown off.
		/// </summary>
		private int config = 0;
		/// <summary>
		/// One bit per channel, set when that channel selects register B.
		/// </summary>
		private int toggleSelect = 0;

		public VALBEFEN(ControllerBoard Board, int NumBits)
		{
			board = Board;
			numBits = NumBits;
		}

		public int NumChannels
		{
			get
			{
				return 5;
			}
		}

		public string LTC
		{
			get
			{
				return "VALBEFEN-" + numBits.ToString();
			}
		}

		public void Write(int Channel, int Counts)
		{
			send(0x0, Channel, Counts << (16 - numBits));
		}

		public void WriteUpdate(int Channel, int Counts)
		{
			send(0x3, Channel, Counts << (16 - numBits));
		}

		public void PowerDown(int Channel)
		{
			send(0x4, Channel, 0);
		}

		public void PowerDownAll()
		{
			send(0x5, 0, 0);
		}

		public void Span(int Channel, int Span)
		{
			send(0x6, Channel, Span);
		}

		public void SelectReference(bool IsInternal)
		{
			config = IsInternal ? config & ~2 : config | 2;
			send(0x7, 0, config);
		}

		public void ThermalShutdown(bool Enable)
		{
			config = Enable ? config & ~1 : config | 1;
			send(0x7, 0, config);
		}

		public void WriteAll(int Counts)
		{
			send(0x8, 0, Counts << (16 - numBits));
		}

		public void UpdateAll()
		{
			send(0x9, 0, 0);
		}

		public void WriteUpdateAll(int Counts)
		{
			send(0xA, 0, Counts << (16 - numBits));
		}

		/// <summary>
		/// -1 turns the monitor off.
		/// </summary>
		public void Monitor(int Channel)
		{
			send(0xB, 0, Channel + 1);
		}

		public void WriteABRegister(int Channel, bool Value)
		{
			toggleSelect = Value ? toggleSelect | (1 << Channel) : toggleSelect & ~(1 << Channel);
			send(0xC, 0, toggleSelect);
		}

		public void Toggle(bool Toggle)
		{
			send(0xD, 0, Toggle ? 1 : 0);
		}

		public void SpanAll(int Span)
		{
			send(0xE, 0, Span);
		}

		/// <summary>
		/// Bit n set: open circuit on channel n.
		/// </summary>
		public int ReadFaultRegister()
		{
			return send(0xF, 0, 0)[0];
		}

		private byte[] send(int Command, int Channel, int Data)
		{
			return board.Transfer(new byte[] { 0, (byte)(Command << 4 | Channel), (byte)(Data >> 8), (byte)Data });
		}
	}
}

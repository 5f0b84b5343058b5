// Stand-in for the LibUFT USB-to-SPI controller library; not the real library.
using System;

namespace LibUFT
{
	public class HardwareException : Exception
	{
		public HardwareException(string Message) : base(Message)
		{
		}
	}
}

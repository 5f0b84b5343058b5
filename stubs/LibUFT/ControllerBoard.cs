// Stand-in for the LibUFT USB-to-SPI controller board and the DAC board behind it; not the real
// library. Each frame is written as one line of hex bytes to the file named by LIBUFT_BOARD
// (standard output when unset), and answered with as many bytes, the first of which is the fault
// register given by LIBUFT_FAULTS (0 when unset).
using System;
using System.IO;

namespace LibUFT
{
	public class ControllerBoard
	{
		public byte[] Transfer(byte[] Frame)
		{
			string line = BitConverter.ToString(Frame).Replace('-', ' ');
			string path = Environment.GetEnvironmentVariable("LIBUFT_BOARD");

			try
			{
				if (string.IsNullOrEmpty(path))
					Console.WriteLine(line);
				else
					File.AppendAllText(path, line + Environment.NewLine);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				throw new HardwareException("Board not reachable: " + e.Message);
			}

			byte[] answer = new byte[Frame.Length];
			string faults = Environment.GetEnvironmentVariable("LIBUFT_FAULTS");
			answer[0] = string.IsNullOrEmpty(faults) ? (byte)0 : byte.Parse(faults);
			return answer;
		}
	}
}

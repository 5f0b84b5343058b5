/*
 * Runs the WinForms message loop around a single ChipDisplay window.
 */
using System;
using System.Windows.Forms;

namespace valbefen
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new ChipDisplay());
		}
	}
}

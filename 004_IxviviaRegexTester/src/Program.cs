/*
 * Starts the program: enables visual styles, then runs the regex tester form on an STA thread
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace Ixvivia.RegexTester
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new RegexTesterForm());
		}
	}
}

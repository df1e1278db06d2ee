using System;
using System.Windows.Forms;

namespace QuavaTia
{
	// Opens the search window: Example.exe allWords anyWords outWords standardType specialWords istop
	public static class Example
	{
		[STAThread]
		public static void Main(string[] args)
		{
			// Fewer than six arguments throws IndexOutOfRangeException; the five numbers are
			// passed as zero.
			Application.Run(new QueryWeb(args[0], args[1], args[2], args[3], args[4], args[5], 0, 0, 0, 0, 0));
		}
	}
}

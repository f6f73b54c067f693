/*
 * Runs the main window once per product name, using a named mutex that is held until the window
 * closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MIVOLOR
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			bool createdNew;
			using (Mutex mutex = new Mutex(true, Application.ProductName, out createdNew))
			{
				if (createdNew)
				{
					string standard;
					try
					{
						// Drops the argument's first character, so "/GB" gives "GB"; a missing or
						// empty argument throws and falls back to "GB".
						standard = args[0].Substring(1, args[0].Length - 1);
					}
					catch
					{
						standard = "GB";
					}
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					Application.Run(new FormMain(standard));
				}
				else
				{
					MessageBox.Show("程序已经运行!");
				}
			}
		}
	}
}

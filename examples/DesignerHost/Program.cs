using System;
using System.Windows.Forms;

namespace DesignerHost
{
	/// <summary>
	/// Does what the design host would do: opens a main window from which each design page is reached.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}

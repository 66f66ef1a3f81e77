// Stand-in for the vendor library's Office2003Colors, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>Palette colours.</summary>
	public static class Office2003Colors
	{
		public static Color OutlookNavPaneGroupHeaderGradientLight
		{
			get { return Color.FromArgb(227, 239, 255); }
		}
	}
}

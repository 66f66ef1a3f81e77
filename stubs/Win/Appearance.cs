// Stand-in for the vendor library's Appearance, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// Appearance settings assigned to editors and their parts. The settings are stored only.
	/// </summary>
	public class Appearance
	{
		private readonly FontData fontData = new FontData();

		public Color BackColorDisabled { get; set; }

		public FontData FontData
		{
			get { return this.fontData; }
		}

		public HAlign TextHAlign { get; set; }
	}
}

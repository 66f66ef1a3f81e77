// Stand-in for the vendor library's Appearance, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// A set of stored look settings; the stand-in controls paint from the colours and the bold flag.
	/// </summary>
	public class Appearance
	{
		private FontData fontData = new FontData();

		public VAlign TextVAlign { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public Color BackColorDisabled { get; set; }
		public Color ForeColor { get; set; }
		/// <summary>The image: an <see cref="System.Drawing.Image"/>, or an index into an image list.</summary>
		public object Image { get; set; }

		public FontData FontData
		{
			get { return this.fontData; }
		}

		public HAlign TextHAlign { get; set; }
	}
}

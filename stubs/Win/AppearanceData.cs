// Stand-in for the vendor library's AppearanceData, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// The resolved appearance of an element, filled in by the element's InitAppearance before it is drawn.
	/// </summary>
	public struct AppearanceData
	{
		private FontData fontData;

		/// <summary>The back colour; empty means none is drawn.</summary>
		public Color BackColor { get; set; }

		/// <summary>The text colour; empty means the system's control text colour.</summary>
		public Color ForeColor { get; set; }

		/// <summary>The horizontal alignment of text.</summary>
		public HAlign TextHAlign { get; set; }

		/// <summary>The vertical alignment of text.</summary>
		public VAlign TextVAlign { get; set; }

		/// <summary>The font settings, created on first use.</summary>
		public FontData FontData
		{
			get
			{
				if ( null == this.fontData )
					this.fontData = new FontData();

				return this.fontData;
			}
		}

		/// <summary>
		/// Creates the font these settings make of <paramref name="baseFont"/>, or returns null when they change nothing.
		/// The caller disposes the font it gets.
		/// </summary>
		public Font CreateFont( Font baseFont )
		{
			if ( null == this.fontData || null == baseFont ||
				( this.fontData.SizeInPoints <= 0 && DefaultableBoolean.Default == this.fontData.Bold ) )
				return null;

			float size = this.fontData.SizeInPoints > 0 ? this.fontData.SizeInPoints : baseFont.SizeInPoints;
			FontStyle style = baseFont.Style;

			if ( DefaultableBoolean.True == this.fontData.Bold )
				style |= FontStyle.Bold;
			else if ( DefaultableBoolean.False == this.fontData.Bold )
				style &= ~FontStyle.Bold;

			return new Font( baseFont.FontFamily, size, style, GraphicsUnit.Point );
		}
	}
}

// Stand-in for the vendor library's UIElementDrawParams, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// What an element draws with: the Graphics, its resolved appearance and the area being repainted.
	/// </summary>
	public struct UIElementDrawParams
	{
		private readonly UIElement element;
		private readonly Graphics graphics;
		private readonly AppearanceData appearance;
		private readonly Rectangle invalidRect;

		internal UIElementDrawParams( UIElement element, Graphics graphics, AppearanceData appearance, Rectangle invalidRect )
		{
			this.element		= element;
			this.graphics		= graphics;
			this.appearance		= appearance;
			this.invalidRect	= invalidRect;
		}

		internal Graphics Graphics { get { return this.graphics; } }

		/// <summary>Fills <paramref name="rect"/> with the element's back colour.</summary>
		public void DrawBackColor( Rectangle rect )
		{
			AppearanceData appearance = this.appearance;

			DrawUtility.DrawBackColor( this.element.Control, this.graphics, ref appearance, rect, this.invalidRect, false, AlphaBlendMode.Optimized );
		}

		/// <summary>Draws <paramref name="text"/> in <paramref name="rect"/> with the element's font, colour and alignment.</summary>
		internal void DrawText( string text, Rectangle rect, bool multiLine, bool wrapText )
		{
			System.Windows.Forms.Control control = this.element.Control;
			Font baseFont = null != control ? control.Font : System.Windows.Forms.Control.DefaultFont;
			Font font = this.appearance.CreateFont( baseFont );

			try
			{
				DrawUtility.DrawText( this.graphics, text, null != font ? font : baseFont, this.appearance.ForeColor, rect,
					this.appearance.TextHAlign, this.appearance.TextVAlign, multiLine, wrapText );
			}
			finally
			{
				if ( null != font )
					font.Dispose();
			}
		}
	}
}

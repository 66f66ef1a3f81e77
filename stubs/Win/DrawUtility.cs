// Stand-in for the vendor library's DrawUtility, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// Drawing helpers. The stand-in draws plainly: back colour, a border, text.
	/// </summary>
	public static class DrawUtility
	{
		/// <summary>Returns a Graphics of <paramref name="control"/> for measuring; give it back with <see cref="ReleaseCachedGraphics"/>.</summary>
		public static Graphics GetCachedGraphics( Control control )
		{
			return control.CreateGraphics();
		}

		/// <summary>Gives back a Graphics from <see cref="GetCachedGraphics"/>.</summary>
		public static void ReleaseCachedGraphics( Graphics graphics )
		{
			graphics.Dispose();
		}

		/// <summary>
		/// The widths of a border of <paramref name="borderStyle"/> on <paramref name="borderSides"/>: an inset border is two
		/// pixels wide on each side it is drawn on.
		/// </summary>
		public static UIElementBorderWidths CalculateBorderWidths( UIElementBorderStyle borderStyle, Border3DSide borderSides )
		{
			int width = UIElementBorderStyle.Inset == borderStyle ? 2 : 0;

			return new UIElementBorderWidths(
				0 != ( borderSides & Border3DSide.Left ) ? width : 0,
				0 != ( borderSides & Border3DSide.Top ) ? width : 0,
				0 != ( borderSides & Border3DSide.Right ) ? width : 0,
				0 != ( borderSides & Border3DSide.Bottom ) ? width : 0 );
		}

		/// <summary>Fills <paramref name="rect"/> with the appearance's back colour, if it has one.</summary>
		public static void DrawBackColor( Control control, Graphics graphics, ref AppearanceData appearance, Rectangle rect, Rectangle invalidRect, bool forceOpaque, AlphaBlendMode alphaBlendMode )
		{
			Color color = appearance.BackColor;

			if ( color.IsEmpty || 0 == color.A || rect.Width <= 0 || rect.Height <= 0 )
				return;

			using ( SolidBrush brush = new SolidBrush( color ) )
				graphics.FillRectangle( brush, rect );
		}

		internal static void DrawBorder( Graphics graphics, UIElementBorderStyle borderStyle, Border3DSide borderSides, Rectangle rect )
		{
			if ( UIElementBorderStyle.Inset != borderStyle || rect.Width < 4 || rect.Height < 4 )
				return;

			DrawBorderLines( graphics, borderSides, rect, SystemColors.ControlDark, SystemColors.ControlLightLight );
			rect.Inflate( -1, -1 );
			DrawBorderLines( graphics, borderSides, rect, SystemColors.ControlDarkDark, SystemColors.ControlLight );
		}

		private static void DrawBorderLines( Graphics graphics, Border3DSide sides, Rectangle r, Color topLeft, Color bottomRight )
		{
			using ( Pen light = new Pen( bottomRight ) )
			using ( Pen dark = new Pen( topLeft ) )
			{
				if ( 0 != ( sides & Border3DSide.Left ) )
					graphics.DrawLine( dark, r.Left, r.Top, r.Left, r.Bottom - 1 );
				if ( 0 != ( sides & Border3DSide.Top ) )
					graphics.DrawLine( dark, r.Left, r.Top, r.Right - 1, r.Top );
				if ( 0 != ( sides & Border3DSide.Right ) )
					graphics.DrawLine( light, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1 );
				if ( 0 != ( sides & Border3DSide.Bottom ) )
					graphics.DrawLine( light, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1 );
			}
		}

		internal static void DrawText( Graphics graphics, string text, Font font, Color foreColor, Rectangle rect, HAlign hAlign, VAlign vAlign, bool multiLine, bool wrapText )
		{
			if ( string.IsNullOrEmpty( text ) || rect.Width <= 0 || rect.Height <= 0 )
				return;

			using ( StringFormat format = new StringFormat() )
			using ( SolidBrush brush = new SolidBrush( foreColor.IsEmpty ? SystemColors.ControlText : foreColor ) )
			{
				format.Alignment		= HAlign.Center == hAlign ? StringAlignment.Center : StringAlignment.Near;
				format.LineAlignment	= StringAlignment.Center;
				format.Trimming			= StringTrimming.EllipsisCharacter;

				if ( ! multiLine || ! wrapText )
					format.FormatFlags |= StringFormatFlags.NoWrap;

				if ( ! multiLine )
				{
					format.FormatFlags |= StringFormatFlags.LineLimit;
					text = text.Replace( "\r", "" ).Replace( '\n', ' ' );
				}

				graphics.DrawString( text, font, brush, rect, format );
			}
		}
	}
}

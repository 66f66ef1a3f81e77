// Stand-in for the vendor library's HeaderUIElement, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A header (a column's label): a raised button face with the caption. Its context is its header.
	/// </summary>
	public class HeaderUIElement : UIElement
	{
		private HeaderBase header;

		/// <summary>Creates the element of <paramref name="header"/> under <paramref name="parent"/> (which does not list it until it places it).</summary>
		public HeaderUIElement(UIElement parent, HeaderBase header)
			: base(parent)
		{
			this.header = header;
			this.PrimaryContext = header;
		}

		public HeaderBase Header
		{
			get { return this.header; }
		}

		/// <summary>The face colour and the text colour of a button, the caption centred.</summary>
		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			if (0 != (requestedProps & AppearancePropFlags.BackColor))
			{
				appearance.BackColor = SystemColors.Control;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}
			if (0 != (requestedProps & AppearancePropFlags.ForeColor))
			{
				appearance.ForeColor = SystemColors.ControlText;
				requestedProps &= ~AppearancePropFlags.ForeColor;
			}
			if (0 != (requestedProps & AppearancePropFlags.TextHAlign))
			{
				appearance.TextHAlign = HAlign.Center;
				requestedProps &= ~AppearancePropFlags.TextHAlign;
			}
			base.InitAppearance(ref appearance, ref requestedProps);
		}

		/// <summary>Draws a raised border and the caption.</summary>
		protected override void DrawForeground(ref UIElementDrawParams drawParams)
		{
			ControlPaint.DrawBorder3D(drawParams.Graphics, this.Rect, Border3DStyle.RaisedInner);
			drawParams.DrawText(this.header.Caption, Rectangle.Inflate(this.Rect, -3, -1), false, false);
		}
	}
}

// Stand-in for the vendor library's RowSelectorUIElement, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The row selector at the left of a row, or the header above the row selectors: a raised blank face.</summary>
	internal class RowSelectorUIElement : UIElement
	{
		internal RowSelectorUIElement(UIElement parent)
			: base(parent)
		{
		}

		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			if (0 != (requestedProps & AppearancePropFlags.BackColor))
			{
				appearance.BackColor = SystemColors.Control;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}
			base.InitAppearance(ref appearance, ref requestedProps);
		}

		protected override void DrawForeground(ref UIElementDrawParams drawParams)
		{
			ControlPaint.DrawBorder3D(drawParams.Graphics, this.Rect, Border3DStyle.RaisedInner);
		}
	}
}

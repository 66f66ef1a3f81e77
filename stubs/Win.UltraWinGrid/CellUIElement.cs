// Stand-in for the vendor library's CellUIElement, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A cell of a row: a window-coloured box with the row's value. Its context is its column.
	/// </summary>
	public class CellUIElement : UIElement
	{
		private UltraGridColumn column;

		internal CellUIElement(UIElement parent, UltraGridColumn column)
			: base(parent)
		{
			this.column = column;
			this.PrimaryContext = column;
		}

		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			if (0 != (requestedProps & AppearancePropFlags.BackColor))
			{
				appearance.BackColor = SystemColors.Window;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}
			if (0 != (requestedProps & AppearancePropFlags.ForeColor))
			{
				appearance.ForeColor = SystemColors.WindowText;
				requestedProps &= ~AppearancePropFlags.ForeColor;
			}
			base.InitAppearance(ref appearance, ref requestedProps);
		}

		/// <summary>Draws a thin border and the row's value in the column.</summary>
		protected override void DrawForeground(ref UIElementDrawParams drawParams)
		{
			Rectangle rect = this.Rect;
			drawParams.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
			UltraGridRow row = this.GetContext(typeof(UltraGridRow)) as UltraGridRow;
			if (row != null)
				drawParams.DrawText(row.GetCellText(this.column), Rectangle.Inflate(rect, -3, -1), false, false);
		}
	}
}

// Stand-in for the vendor library's RowUIElement, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A row: the row selector (its band's RowSelectorWidthResolved wide; none in card view) and the cell area with the
	/// row's cells (and labels, when they sit with the cells) placed by the band's row layout. Its context is its row.
	/// </summary>
	public class RowUIElement : UIElement
	{
		private UltraGridRow row;
		private RowSelectorUIElement rowSelectorElement;
		private RowCellAreaUIElement cellAreaElement;

		public RowUIElement(UIElement parent)
			: base(parent)
		{
		}

		/// <summary>Binds the element to <paramref name="row"/>.</summary>
		protected internal void InitializeRow(UltraGridRow row)
		{
			if (this.row == row)
				return;
			this.row = row;
			this.PrimaryContext = row;
			this.DirtyChildElements(true);
		}

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			if (this.row == null)
				return;

			Rectangle rect = this.RectInsideBorders;
			int selectorWidth = this.row.Band.CardView ? 0 : this.row.Band.RowSelectorWidthResolved;
			if (selectorWidth > 0)
			{
				if (this.rowSelectorElement == null)
					this.rowSelectorElement = new RowSelectorUIElement(this);
				this.rowSelectorElement.Rect = new Rectangle(rect.X, rect.Y, selectorWidth, rect.Height);
				this.ChildElements.Add(this.rowSelectorElement);
			}

			if (this.cellAreaElement == null)
				this.cellAreaElement = new RowCellAreaUIElement(this);
			this.cellAreaElement.Rect = new Rectangle(rect.X + selectorWidth, rect.Y, System.Math.Max(0, rect.Width - selectorWidth), rect.Height);
			this.ChildElements.Add(this.cellAreaElement);
		}
	}
}

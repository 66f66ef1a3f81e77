// Stand-in for the vendor library's RowCellAreaUIElement, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The cell area of a row: a cell element per column in the row layout, and a header element per label that sits with
	/// its cell, placed by the band's cell-area grid-bag manager in the element's rectangle.
	/// </summary>
	public class RowCellAreaUIElement : UIElement
	{
		private LayoutItemPlacer placer;

		internal RowCellAreaUIElement(UIElement parent)
			: base(parent)
		{
			this.placer = new LayoutItemPlacer(this);
		}

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			UltraGridBand band = this.GetContext(typeof(UltraGridBand)) as UltraGridBand;
			UltraGridRow row = this.GetContext(typeof(UltraGridRow)) as UltraGridRow;
			if (row != null)
				band = row.Band;
			if (band != null)
				this.placer.Place(((IGridDesignInfo)band.Layout.Grid).GetCellAreaGridBagLayoutManager(band), this.Rect, 0);
		}
	}
}

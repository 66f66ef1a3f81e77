// Stand-in for the vendor library's BandHeadersUIElement, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A band's header area: a header element per column in the row layout, placed by the band's header-area grid-bag
	/// manager to the right of the row selectors; above the row selectors a header of its own (SeparateElement), nothing
	/// (None), or the headers at the layout's left edge widened over them (ExtendFirstColumn). Its context is the band.
	/// </summary>
	public class BandHeadersUIElement : UIElement
	{
		private UltraGridBand band;
		private LayoutItemPlacer placer;
		private RowSelectorUIElement rowSelectorHeaderElement;

		public BandHeadersUIElement(UIElement parent, UltraGridBand band, bool fixedHeaders, object scrollRegion)
			: base(parent)
		{
			this.band = band;
			this.PrimaryContext = band;
			this.placer = new LayoutItemPlacer(this);
		}

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			Rectangle rect = this.RectInsideBorders;
			int selectorWidth = this.band.RowSelectorWidthResolved;
			RowSelectorHeaderStyle style = this.band.RowSelectorHeaderStyleResolved;

			if (selectorWidth > 0 && style == RowSelectorHeaderStyle.SeparateElement)
			{
				if (this.rowSelectorHeaderElement == null)
					this.rowSelectorHeaderElement = new RowSelectorUIElement(this);
				this.rowSelectorHeaderElement.Rect = new Rectangle(rect.X, rect.Y, selectorWidth, rect.Height);
				this.ChildElements.Add(this.rowSelectorHeaderElement);
			}

			Rectangle container = new Rectangle(rect.X + selectorWidth, rect.Y, System.Math.Max(0, rect.Width - selectorWidth), rect.Height);
			this.placer.Place(((IGridDesignInfo)this.band.Layout.Grid).GetHeaderAreaGridBagLayoutManager(this.band), container,
				style == RowSelectorHeaderStyle.ExtendFirstColumn ? selectorWidth : 0);
		}
	}
}

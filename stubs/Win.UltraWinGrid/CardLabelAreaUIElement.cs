// Stand-in for the vendor library's CardLabelAreaUIElement, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The label area at the left of a card: a header element per column in the row layout, placed by the band's
	/// header-area grid-bag manager inside the element's borders.
	/// </summary>
	public class CardLabelAreaUIElement : UIElement
	{
		private UltraGridBand band;
		private LayoutItemPlacer placer;

		internal CardLabelAreaUIElement(UIElement parent, UltraGridBand band)
			: base(parent)
		{
			this.band = band;
			this.placer = new LayoutItemPlacer(this);
		}

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			this.placer.Place(((IGridDesignInfo)this.band.Layout.Grid).GetHeaderAreaGridBagLayoutManager(this.band), this.RectInsideBorders, 0);
		}
	}
}

// Stand-in for the vendor library's RowColRegionIntersectionUIElement, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The part of the data area where a row scroll region and a column scroll region meet.</summary>
	public class RowColRegionIntersectionUIElement : UIElement
	{
		public RowColRegionIntersectionUIElement(UIElement parent)
			: base(parent)
		{
		}

		/// <summary>Called with the regions the element shows; the stand-in keeps none.</summary>
		protected void Initialize(object rowScrollRegion, object colScrollRegion)
		{
		}
	}
}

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

		internal object RowScrollRegion { get; private set; }

		internal object ColScrollRegion { get; private set; }

		/// <summary>Binds the element to the regions it shows.</summary>
		protected void Initialize(object rowScrollRegion, object colScrollRegion)
		{
			this.RowScrollRegion = rowScrollRegion;
			this.ColScrollRegion = colScrollRegion;
		}
	}
}

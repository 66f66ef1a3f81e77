// Stand-in for the vendor library's DataAreaUIElement, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The area of a grid that shows its rows and headers; derived elements position the content.</summary>
	public class DataAreaUIElement : UIElement
	{
		public DataAreaUIElement(UIElement parent)
			: base(parent)
		{
		}

		/// <summary>Whether the element belongs to a row-layout designer rather than to a grid.</summary>
		protected virtual bool RowLayoutDesignerElement
		{
			get { return false; }
		}
	}
}

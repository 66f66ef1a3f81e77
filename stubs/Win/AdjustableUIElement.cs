// Stand-in for the vendor library's AdjustableUIElement, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// An element the user may resize, horizontally, vertically or both.
	/// </summary>
	public class AdjustableUIElement : UIElement
	{
		/// <summary>Creates the element under <paramref name="parent"/>, resizable along the axes given.</summary>
		protected AdjustableUIElement( UIElement parent, bool supportsLeftRightAdjustments, bool supportsUpDownAdjustments ) : base( parent )
		{
		}
	}
}

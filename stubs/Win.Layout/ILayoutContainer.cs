// Stand-in for the vendor library's ILayoutContainer, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.Layout
{
	/// <summary>
	/// The area a layout manager lays its items out in.
	/// </summary>
	public interface ILayoutContainer
	{
		/// <summary>The rectangle the items are laid out in.</summary>
		Rectangle GetBounds( object containerContext );

		/// <summary>Places <paramref name="item"/> at <paramref name="rect"/>.</summary>
		void PositionItem( ILayoutItem item, Rectangle rect, object containerContext );
	}
}

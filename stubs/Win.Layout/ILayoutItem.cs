// Stand-in for the vendor library's ILayoutItem, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.Layout
{
	/// <summary>
	/// An item a layout manager lays out.
	/// </summary>
	public interface ILayoutItem
	{
		/// <summary>The size the item would like.</summary>
		Size PreferredSize { get; }

		/// <summary>Whether the item takes part in the layout.</summary>
		bool IsVisible { get; }
	}
}

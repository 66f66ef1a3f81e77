// Stand-in for the vendor library's DockedPosition, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The edge of the container a toolbars dock area docks to.
	/// </summary>
	public enum DockedPosition
	{
		/// <summary>The left edge.</summary>
		Left,
		/// <summary>The right edge.</summary>
		Right,
		/// <summary>The top edge.</summary>
		Top,
		/// <summary>The bottom edge.</summary>
		Bottom
	}
}

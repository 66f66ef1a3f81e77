// Stand-in for the vendor library's RowSizingArea, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where a row can be sized from.</summary>
	public enum RowSizingArea
	{
		Default,
		RowSelectorsOnly,
		RowBordersOnly,
		EntireRow
	}
}

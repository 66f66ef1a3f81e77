// Stand-in for the vendor library's ColumnSizingArea, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where a column can be sized from.</summary>
	public enum ColumnSizingArea
	{
		Default,
		HeadersOnly,
		CellsOnly,
		EntireColumn
	}
}

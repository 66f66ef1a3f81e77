// Stand-in for the vendor library's SupportDataErrorInfo, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where data error information is shown.</summary>
	public enum SupportDataErrorInfo
	{
		Default,
		None,
		CellsOnly,
		RowsOnly,
		RowsAndCells
	}
}

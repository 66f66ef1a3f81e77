// Stand-in for the vendor library's RowFilterAction, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>What happens to rows a filter leaves out.</summary>
	public enum RowFilterAction
	{
		Default,
		AppearancesOnly,
		HideFilteredOutRows,
		DisableFilteredOutRows
	}
}

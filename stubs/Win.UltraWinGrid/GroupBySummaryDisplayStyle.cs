// Stand-in for the vendor library's GroupBySummaryDisplayStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How summaries show in group-by rows.</summary>
	public enum GroupBySummaryDisplayStyle
	{
		Default,
		SummaryCells,
		SummaryCellsAlwaysBelowDescription,
		Text
	}
}

// Stand-in for the vendor library's AllowRowSummaries, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Whether the user may add summaries.</summary>
	public enum AllowRowSummaries
	{
		Default,
		True,
		False,
		BasedOnDataType,
		SingleSummary,
		SingleSummaryBasedOnDataType
	}
}

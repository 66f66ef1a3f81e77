// Stand-in for the vendor library's RowFilterMode, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Which rows a filter applies to.</summary>
	public enum RowFilterMode
	{
		Default,
		AllRowsInBand,
		SiblingRowsOnly
	}
}

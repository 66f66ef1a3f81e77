// Stand-in for the vendor library's FixedRowSortOrder, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How fixed rows are ordered.</summary>
	public enum FixedRowSortOrder
	{
		Default,
		FixOrder,
		Sorted
	}
}

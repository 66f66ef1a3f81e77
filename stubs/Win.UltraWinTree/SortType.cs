// Stand-in for the vendor library's SortType, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>How a node collection is ordered; 0 keeps the order of addition.</summary>
	public enum SortType
	{
		Ascending = 1
	}
}

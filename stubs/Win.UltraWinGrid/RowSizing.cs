// Stand-in for the vendor library's RowSizing, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How rows are sized.</summary>
	public enum RowSizing
	{
		Default,
		Fixed,
		Free,
		Synchronized,
		AutoFixed,
		AutoFree
	}
}

// Stand-in for the vendor library's RowLayoutSizing, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Which way the user may resize labels or cells of a row layout at run time.</summary>
	public enum RowLayoutSizing
	{
		Default,
		None,
		Horizontal,
		Vertical,
		/// <summary>Both ways.</summary>
		Free
	}
}

// Stand-in for the vendor library's MergedCellStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>When cells with equal values are merged.</summary>
	public enum MergedCellStyle
	{
		Default,
		Always,
		OnlyWhenSorted,
		Never
	}
}

// Stand-in for the vendor library's MergedCellContentArea, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where a merged cell draws its content.</summary>
	public enum MergedCellContentArea
	{
		Default,
		VirtualRect,
		VisibleRect
	}
}

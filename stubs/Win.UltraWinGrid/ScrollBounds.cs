// Stand-in for the vendor library's ScrollBounds, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How far the rows scroll.</summary>
	public enum ScrollBounds
	{
		ScrollToLastItem,
		ScrollToFill
	}
}

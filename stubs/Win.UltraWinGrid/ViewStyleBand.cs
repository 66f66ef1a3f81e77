// Stand-in for the vendor library's ViewStyleBand, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The view style of the bands.</summary>
	public enum ViewStyleBand
	{
		Vertical,
		OutlookGroupBy
	}
}

// Stand-in for the vendor library's BandOrigin, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The left edge a band's extent is measured from.</summary>
	public enum BandOrigin
	{
		/// <summary>The left edge of the row selectors.</summary>
		RowSelector
	}
}

// Stand-in for the vendor library's FilterClearButtonLocation, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where the filter row shows its clear buttons.</summary>
	public enum FilterClearButtonLocation
	{
		Default,
		Hidden,
		Row,
		Cell,
		RowAndCell
	}
}

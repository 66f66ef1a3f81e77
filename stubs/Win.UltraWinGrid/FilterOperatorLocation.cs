// Stand-in for the vendor library's FilterOperatorLocation, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where the filter row shows its operators.</summary>
	public enum FilterOperatorLocation
	{
		Default,
		Hidden,
		AboveOperand,
		WithOperand
	}
}

// Stand-in for the vendor library's FixedRowIndicator, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How a row can be fixed.</summary>
	public enum FixedRowIndicator
	{
		Default,
		Button,
		None
	}
}

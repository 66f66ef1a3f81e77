// Stand-in for the vendor library's SelectType, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How rows, columns or cells are selected.</summary>
	public enum SelectType
	{
		Default,
		None,
		Single,
		SingleAutoDrag,
		Extended,
		ExtendedAutoDrag
	}
}

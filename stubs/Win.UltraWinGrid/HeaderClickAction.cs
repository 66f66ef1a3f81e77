// Stand-in for the vendor library's HeaderClickAction, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>What a click on a column header does.</summary>
	public enum HeaderClickAction
	{
		Default,
		Select,
		SortSingle,
		SortMulti
	}
}

// Stand-in for the vendor library's AllowColSizing, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How columns are sized.</summary>
	public enum AllowColSizing
	{
		Default,
		None,
		Synchronized,
		Free
	}
}

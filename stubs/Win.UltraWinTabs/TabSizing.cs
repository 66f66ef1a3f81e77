// Stand-in for the vendor library's TabSizing, written from this code's calls.
namespace Infragistics.Win.UltraWinTabs
{
	/// <summary>
	/// How tabs are sized. The stand-in's tabs always fit their text.
	/// </summary>
	public enum TabSizing
	{
		/// <summary>Each tab is as wide as its text.</summary>
		SizeToTabText
	}
}

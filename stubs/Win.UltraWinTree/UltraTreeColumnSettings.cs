// Stand-in for the vendor library's UltraTreeColumnSettings, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>A tree's column settings: the column set of the root nodes, stored.</summary>
	public class UltraTreeColumnSettings
	{
		public UltraTreeColumnSet RootColumnSet { get; set; }
	}
}

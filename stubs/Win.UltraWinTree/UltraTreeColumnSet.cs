// Stand-in for the vendor library's UltraTreeColumnSet, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>The columns a tree shows its nodes in. This tree shows each node as one line of text; the set holds nothing.</summary>
	public class UltraTreeColumnSet
	{
	}
}

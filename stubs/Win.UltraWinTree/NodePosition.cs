// Stand-in for the vendor library's NodePosition, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>A node's position relative to its siblings.</summary>
	public enum NodePosition
	{
		First,
		Next
	}
}

// Stand-in for the vendor library's NodeStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The check glyph of a node. A node with no style set (0) shows none and cannot be checked by the user.
	/// Option-button nodes that share a parent are exclusive.
	/// </summary>
	public enum NodeStyle
	{
		CheckBox = 1,
		OptionButton = 2
	}
}

// Stand-in for the vendor library's TreeNodeUIElement, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>The element of a node's line, reported by the tree's MouseEnterElement and MouseLeaveElement.</summary>
	public class TreeNodeUIElement : UIElement
	{
		private UltraTreeNode node;

		internal TreeNodeUIElement(UltraTreeNode node)
			: base(null)
		{
			this.node = node;
		}

		public UltraTreeNode Node
		{
			get { return this.node; }
		}
	}
}

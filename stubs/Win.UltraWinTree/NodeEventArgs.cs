// Stand-in for the vendor library's NodeEventArgs, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Names the node an event is about.</summary>
	public class NodeEventArgs : EventArgs
	{
		private UltraTreeNode treeNode;

		public NodeEventArgs(UltraTreeNode treeNode)
		{
			this.treeNode = treeNode;
		}

		public UltraTreeNode TreeNode
		{
			get { return this.treeNode; }
		}
	}
}

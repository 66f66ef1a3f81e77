// Stand-in for the vendor library's UltraTreeNode, written from this code's calls.
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// A node of the tree. Its Override.NodeStyle makes it a check box or an option button; option-button nodes
	/// that share a parent are exclusive: checking one (by the user or by code, with events on or off) unchecks
	/// the others. AfterCheck is raised for the node whose check state was set, not for siblings unchecked that way.
	/// </summary>
	public class UltraTreeNode : SubObjectBase
	{
		private UltraTree tree;
		private UltraTreeNode parent;
		private TreeNodesCollection parentCollection;
		private TreeNodesCollection nodes;
		private Override @override = new Override();
		private string key;
		private string text;
		private CheckState checkedState;
		private bool enabled = true;
		private bool expanded;

		/// <summary>Creates a node with the key, not yet in a tree; adding it to a node collection puts it there.</summary>
		public UltraTreeNode(string key)
		{
			this.key = key;
			this.text = "";
			this.nodes = new TreeNodesCollection(null, this);
		}

		internal UltraTreeNode(UltraTree tree, UltraTreeNode parent, TreeNodesCollection parentCollection, string key, string text)
		{
			this.tree = tree;
			this.parent = parent;
			this.parentCollection = parentCollection;
			this.key = key;
			this.text = text;
			this.nodes = new TreeNodesCollection(tree, this);
		}

		public string Key
		{
			get { return this.key; }
		}

		public string Text
		{
			get { return this.text; }
			set
			{
				this.text = value;
				if (this.tree != null)
					this.tree.OnNodesChanged();
			}
		}

		public Override Override
		{
			get { return this.@override; }
		}

		public TreeNodesCollection Nodes
		{
			get { return this.nodes; }
		}

		/// <summary>The parent node, or null for a root node.</summary>
		public UltraTreeNode Parent
		{
			get { return this.parent; }
		}

		public CheckState CheckedState
		{
			get { return this.checkedState; }
			set
			{
				if (this.checkedState == value)
					return;
				this.checkedState = value;
				if (value == CheckState.Checked && this.@override.NodeStyle == NodeStyle.OptionButton && this.parentCollection != null)
				{
					foreach (UltraTreeNode sibling in this.parentCollection.Items)
					{
						if (sibling != this && sibling.Override.NodeStyle == NodeStyle.OptionButton)
							sibling.checkedState = CheckState.Unchecked;
					}
				}
				if (this.tree != null)
					this.tree.OnAfterCheck(this);
			}
		}

		/// <summary>
		/// A disabled node, and every node below it, is drawn greyed and cannot be checked or unchecked by the user.
		/// </summary>
		public bool Enabled
		{
			get { return this.enabled; }
			set
			{
				this.enabled = value;
				this.tree.Invalidate();
			}
		}

		public bool Expanded
		{
			get { return this.expanded; }
			set
			{
				this.expanded = value;
				this.tree.OnNodesChanged();
			}
		}

		public bool Selected
		{
			get { return this.tree.SelectedNode == this; }
			set
			{
				if (value)
					this.tree.SelectNode(this);
			}
		}

		/// <summary>First: the first node of the collection this node is in (maybe this node). Next: the node after it, or null.</summary>
		public UltraTreeNode GetSibling(NodePosition position)
		{
			System.Collections.Generic.List<UltraTreeNode> siblings = this.parentCollection.Items;
			int index = position == NodePosition.First ? 0 : siblings.IndexOf(this) + 1;
			return index < siblings.Count ? siblings[index] : null;
		}

		public bool HasSibling(NodePosition position)
		{
			return this.GetSibling(position) != null;
		}

		/// <summary>True when the node is a descendant of this node, at any depth.</summary>
		public bool IsAncestorOf(UltraTreeNode node)
		{
			for (UltraTreeNode ancestor = node == null ? null : node.parent; ancestor != null; ancestor = ancestor.parent)
			{
				if (ancestor == this)
					return true;
			}
			return false;
		}

		/// <summary>Puts the node, and the nodes below it, into <paramref name="parentCollection"/> of <paramref name="tree"/>.</summary>
		internal void Attach(UltraTree tree, UltraTreeNode parent, TreeNodesCollection parentCollection)
		{
			this.tree = tree;
			this.parent = parent;
			this.parentCollection = parentCollection;
			this.nodes.Attach(tree);
		}

		internal bool IsEnabledInTree
		{
			get { return this.enabled && (this.parent == null || this.parent.IsEnabledInTree); }
		}
	}
}

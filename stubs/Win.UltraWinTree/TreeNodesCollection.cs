// Stand-in for the vendor library's TreeNodesCollection, written from this code's calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The child nodes of a node, or the tree's root nodes. Keys are unique in the whole tree: adding registers a
	/// node's key with the tree, removing unregisters the node's and its descendants' keys. While Override.Sort is
	/// Ascending, the nodes are listed ordered by text (nodes with equal text keep their order of addition).
	/// </summary>
	public class TreeNodesCollection
	{
		private UltraTree tree;
		private UltraTreeNode owner;
		private List<UltraTreeNode> items = new List<UltraTreeNode>();
		private Override @override = new Override();

		internal TreeNodesCollection(UltraTree tree, UltraTreeNode owner)
		{
			this.tree = tree;
			this.owner = owner;
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public UltraTreeNode this[int index]
		{
			get { return this.Items[index]; }
		}

		/// <summary>A snapshot of the nodes.</summary>
		public object[] All
		{
			get { return this.Items.ToArray(); }
		}

		public Override Override
		{
			get { return this.@override; }
		}

		public UltraTreeNode Add(string key, string text)
		{
			UltraTreeNode node = new UltraTreeNode(this.tree, this.owner, this, key, text);
			this.tree.RegisterNode(node);
			this.items.Add(node);
			this.tree.OnNodesChanged();
			return node;
		}

		/// <summary>Adds a node made on its own, with the nodes below it; its key must be new to the tree.</summary>
		public void Add(UltraTreeNode node)
		{
			if (this.tree != null)
				this.tree.RegisterNode(node);
			node.Attach(this.tree, this.owner, this);
			this.items.Add(node);
			if (this.tree != null)
				this.tree.OnNodesChanged();
		}

		/// <summary>Puts the collection, and the nodes in it, into <paramref name="tree"/>, registering their keys.</summary>
		internal void Attach(UltraTree tree)
		{
			this.tree = tree;
			foreach (UltraTreeNode node in this.items)
			{
				if (tree != null)
					tree.RegisterNode(node);
				node.Attach(tree, this.owner, this);
			}
		}

		public void Remove(UltraTreeNode node)
		{
			if (this.items.Remove(node))
			{
				this.tree.UnregisterNode(node);
				this.tree.OnNodesChanged();
			}
		}

		public void Clear()
		{
			foreach (UltraTreeNode node in this.items)
				this.tree.UnregisterNode(node);
			this.items.Clear();
			this.tree.OnNodesChanged();
		}

		public NodeEnumerator GetEnumerator()
		{
			return new NodeEnumerator(this.Items.ToArray());
		}

		internal List<UltraTreeNode> Items
		{
			get
			{
				if (this.@override.Sort == SortType.Ascending)
					return this.items.OrderBy(n => n.Text, StringComparer.CurrentCulture).ToList();
				return this.items;
			}
		}
	}
}

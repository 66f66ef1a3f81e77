// Stand-in for the vendor library's NodeEnumerator, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Enumerates a snapshot of a node collection, typed.</summary>
	public class NodeEnumerator
	{
		private UltraTreeNode[] nodes;
		private int index = -1;

		internal NodeEnumerator(UltraTreeNode[] nodes)
		{
			this.nodes = nodes;
		}

		public UltraTreeNode Current
		{
			get { return this.nodes[this.index]; }
		}

		public bool MoveNext()
		{
			return ++this.index < this.nodes.Length;
		}
	}
}

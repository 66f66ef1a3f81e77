// Stand-in for the vendor library's tree Override, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// Settings of a node, of a node collection or of a tree level. NodeStyle (of a node), Sort (of a collection),
	/// NodeSpacingBefore (of a level) and the bold flag of NodeAppearance are honoured by the tree.
	/// </summary>
	public class Override
	{
		private Appearance nodeAppearance = new Appearance();
		private Appearance selectedNodeAppearance = new Appearance();

		public NodeStyle NodeStyle { get; set; }
		public SortType Sort { get; set; }
		public int NodeSpacingBefore { get; set; }
		/// <summary>Stored; the tree selects a node on a click whatever it says.</summary>
		public SelectType SelectionType { get; set; }

		public Appearance NodeAppearance
		{
			get { return this.nodeAppearance; }
		}

		public Appearance SelectedNodeAppearance
		{
			get { return this.selectedNodeAppearance; }
		}
	}
}

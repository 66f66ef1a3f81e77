// Stand-in for the vendor library's GridBagLayoutItemDimensionsCollection, written from this code's calls.
using System.Collections;

namespace Infragistics.Win.Layout
{
	/// <summary>
	/// The result of a grid-bag layout: each laid-out item's dimensions (enumerating yields the items) and the pixel
	/// boundaries of the layout columns and rows, relative to the container's top-left corner.
	/// </summary>
	public class GridBagLayoutItemDimensionsCollection
	{
		private readonly ArrayList items = new ArrayList();
		private readonly Hashtable dimensions = new Hashtable();
		private readonly int[] columnDims;
		private readonly int[] rowDims;

		internal GridBagLayoutItemDimensionsCollection( int[] columnDims, int[] rowDims )
		{
			this.columnDims	= columnDims;
			this.rowDims	= rowDims;
		}

		internal void Add( ILayoutItem item, GridBagLayoutItemDimensions itemDimensions )
		{
			this.items.Add( item );
			this.dimensions[item] = itemDimensions;
		}

		/// <summary>The dimensions of <paramref name="item"/>, or null if it was not laid out.</summary>
		public GridBagLayoutItemDimensions this[ILayoutItem item]
		{
			get { return (GridBagLayoutItemDimensions)this.dimensions[item]; }
		}

		/// <summary>
		/// The left edges of the layout columns, the first 0, followed by the right edge of the last: one more than the number
		/// of layout columns. A column may be zero wide.
		/// </summary>
		public int[] ColumnDims
		{
			get { return this.columnDims; }
		}

		/// <summary>The top edges of the layout rows, the first 0, followed by the bottom edge of the last.</summary>
		public int[] RowDims
		{
			get { return this.rowDims; }
		}

		/// <summary>Enumerates the laid-out items.</summary>
		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}
	}
}

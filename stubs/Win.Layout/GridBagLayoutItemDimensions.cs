// Stand-in for the vendor library's GridBagLayoutItemDimensions, written from this code's calls.
namespace Infragistics.Win.Layout
{
	/// <summary>
	/// Where an item was laid out, in layout columns and rows.
	/// </summary>
	public class GridBagLayoutItemDimensions
	{
		private readonly int originX;
		private readonly int originY;
		private readonly int spanX;
		private readonly int spanY;

		internal GridBagLayoutItemDimensions( int originX, int originY, int spanX, int spanY )
		{
			this.originX	= originX;
			this.originY	= originY;
			this.spanX		= spanX;
			this.spanY		= spanY;
		}

		/// <summary>The first layout column.</summary>
		public int OriginX { get { return this.originX; } }

		/// <summary>The first layout row.</summary>
		public int OriginY { get { return this.originY; } }

		/// <summary>The number of layout columns spanned.</summary>
		public int SpanX { get { return this.spanX; } }

		/// <summary>The number of layout rows spanned.</summary>
		public int SpanY { get { return this.spanY; } }
	}
}

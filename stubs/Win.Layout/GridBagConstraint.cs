// Stand-in for the vendor library's GridBagConstraint, written from this code's calls.
namespace Infragistics.Win.Layout
{
	/// <summary>
	/// Where an item sits in a grid-bag layout: the layout column and row it starts in and how many it spans.
	/// </summary>
	public class GridBagConstraint
	{
		/// <summary>Creates a constraint.</summary>
		public GridBagConstraint( int originX, int originY, int spanX, int spanY )
		{
			this.OriginX	= originX;
			this.OriginY	= originY;
			this.SpanX		= spanX;
			this.SpanY		= spanY;
		}

		/// <summary>The first layout column.</summary>
		public int OriginX { get; set; }

		/// <summary>The first layout row.</summary>
		public int OriginY { get; set; }

		/// <summary>The number of layout columns spanned.</summary>
		public int SpanX { get; set; }

		/// <summary>The number of layout rows spanned.</summary>
		public int SpanY { get; set; }
	}
}

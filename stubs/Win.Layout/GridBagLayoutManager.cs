// Stand-in for the vendor library's GridBagLayoutManager, written from this code's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win.Layout
{
	/// <summary>
	/// Lays items out on a grid of layout columns and rows. Each item starts at its constraint's origin and spans its spans;
	/// a column is as wide as the items in it need: single-span items first, then wider spans, whose missing width is shared
	/// evenly by the columns they span (rows likewise). Room the container has beyond that is shared in proportion to the
	/// sizes. Items that are not visible take no part.
	/// </summary>
	public class GridBagLayoutManager
	{
		private readonly List<KeyValuePair<ILayoutItem, GridBagConstraint>> items = new List<KeyValuePair<ILayoutItem, GridBagConstraint>>();

		/// <summary>Adds <paramref name="item"/>, placed by <paramref name="constraint"/> (read at each layout).</summary>
		public void Add( ILayoutItem item, GridBagConstraint constraint )
		{
			this.items.Add( new KeyValuePair<ILayoutItem, GridBagConstraint>( item, constraint ) );
		}

		/// <summary>Computes where the visible items go in <paramref name="container"/>'s bounds.</summary>
		public GridBagLayoutItemDimensionsCollection GetLayoutItemDimensions( ILayoutContainer container, object containerContext )
		{
			Rectangle bounds = container.GetBounds( containerContext );
			List<Entry> entries = new List<Entry>();

			foreach ( KeyValuePair<ILayoutItem, GridBagConstraint> pair in this.items )
			{
				if ( pair.Key.IsVisible )
					entries.Add( new Entry( pair.Key, pair.Value ) );
			}

			int[] columnDims = Boundaries( Sizes( entries, true, bounds.Width ) );
			int[] rowDims = Boundaries( Sizes( entries, false, bounds.Height ) );

			GridBagLayoutItemDimensionsCollection dims = new GridBagLayoutItemDimensionsCollection( columnDims, rowDims );

			foreach ( Entry entry in entries )
				dims.Add( entry.Item, new GridBagLayoutItemDimensions( entry.OriginX, entry.OriginY, entry.SpanX, entry.SpanY ) );

			return dims;
		}

		/// <summary>Lays the visible items out and places each with the container's <see cref="ILayoutContainer.PositionItem"/>.</summary>
		public void LayoutContainer( ILayoutContainer container, object containerContext )
		{
			Rectangle bounds = container.GetBounds( containerContext );
			GridBagLayoutItemDimensionsCollection dims = this.GetLayoutItemDimensions( container, containerContext );

			foreach ( ILayoutItem item in dims )
			{
				GridBagLayoutItemDimensions d = dims[item];
				int x = dims.ColumnDims[d.OriginX];
				int y = dims.RowDims[d.OriginY];

				container.PositionItem( item, new Rectangle( bounds.X + x, bounds.Y + y,
					dims.ColumnDims[d.OriginX + d.SpanX] - x, dims.RowDims[d.OriginY + d.SpanY] - y ), containerContext );
			}
		}

		private static int[] Sizes( List<Entry> entries, bool horizontal, int available )
		{
			int count = 0;

			foreach ( Entry entry in entries )
				count = Math.Max( count, horizontal ? entry.OriginX + entry.SpanX : entry.OriginY + entry.SpanY );

			int[] sizes = new int[count];

			// Narrow spans first, so a wide item only adds what its columns still lack.
			foreach ( Entry entry in entries.OrderBy( e => horizontal ? e.SpanX : e.SpanY ) )
			{
				int origin = horizontal ? entry.OriginX : entry.OriginY;
				int span = horizontal ? entry.SpanX : entry.SpanY;
				int need = horizontal ? entry.Item.PreferredSize.Width : entry.Item.PreferredSize.Height;

				for ( int i = origin; i < origin + span; i++ )
					need -= sizes[i];

				if ( need > 0 )
					Share( sizes, origin, span, need );
			}

			int total = sizes.Sum();
			int extra = available - total;

			if ( extra > 0 && count > 0 )
			{
				if ( 0 == total )
					Share( sizes, 0, count, extra );
				else
				{
					int given = 0;

					for ( int i = 0; i < count; i++ )
					{
						int add = (int)( (long)extra * sizes[i] / total );

						sizes[i] += add;
						given += add;
					}

					sizes[count - 1] += extra - given;
				}
			}

			return sizes;
		}

		private static void Share( int[] sizes, int origin, int span, int amount )
		{
			for ( int i = 0; i < span; i++ )
				sizes[origin + i] += amount / span + ( i >= span - amount % span ? 1 : 0 );
		}

		private static int[] Boundaries( int[] sizes )
		{
			int[] dims = new int[sizes.Length + 1];

			for ( int i = 0; i < sizes.Length; i++ )
				dims[i + 1] = dims[i] + sizes[i];

			return dims;
		}

		private class Entry
		{
			internal readonly ILayoutItem Item;
			internal readonly int OriginX;
			internal readonly int OriginY;
			internal readonly int SpanX;
			internal readonly int SpanY;

			internal Entry( ILayoutItem item, GridBagConstraint constraint )
			{
				this.Item		= item;
				this.OriginX	= Math.Max( 0, constraint.OriginX );
				this.OriginY	= Math.Max( 0, constraint.OriginY );
				this.SpanX		= Math.Max( 1, constraint.SpanX );
				this.SpanY		= Math.Max( 1, constraint.SpanY );
			}
		}
	}
}

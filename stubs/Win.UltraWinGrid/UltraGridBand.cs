// Stand-in for the vendor library's UltraGridBand, written from this code's calls.
using System.Collections;
using System.Drawing;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A band: the rows of one list of the bound data. The root band shows the bound list; a child band shows
	/// the rows a relation gives for each row of its parent band. In row-layout mode its columns are placed by
	/// their RowLayoutColumnInfo on a grid of layout columns and rows; the band hands out the grid-bag managers
	/// that measure that layout, and its extents come from them.
	/// </summary>
	public class UltraGridBand
	{
		internal const int RowSelectorWidth = 18;
		internal const int CardSpacing = 3;

		private UltraGridLayout layout;
		private string key;
		private UltraGridBand parentBand;
		private ColumnsCollection columns = new ColumnsCollection();
		private BandHeader header;
		private bool cardView;
		private bool useRowLayout;
		private RowLayoutLabelStyle rowLayoutLabelStyle;
		private LabelPosition rowLayoutLabelPosition;
		private UltraGridCardSettings cardSettings;
		private UltraGridOverride @override;
		private RowLayoutsCollection rowLayouts;

		internal UltraGridBand(UltraGridLayout layout, string key, UltraGridBand parentBand)
		{
			this.layout = layout;
			this.key = key;
			this.parentBand = parentBand;
			this.header = new BandHeader(layout, key);
			this.cardSettings = new UltraGridCardSettings(layout);
			this.rowLayouts = new RowLayoutsCollection(this);
		}

		/// <summary>The band's position in the layout's Bands.</summary>
		public int Index
		{
			get { return this.layout.Bands.IndexOf(this); }
		}

		public string Key
		{
			get { return this.key; }
		}

		/// <summary>The band above this one, or null for the root band.</summary>
		public UltraGridBand ParentBand
		{
			get { return this.parentBand; }
		}

		public UltraGridLayout Layout
		{
			get { return this.layout; }
		}

		public ColumnsCollection Columns
		{
			get { return this.columns; }
		}

		public BandHeader Header
		{
			get { return this.header; }
		}

		/// <summary>The band's caption line is not shown by this grid.</summary>
		public bool HeaderVisible
		{
			get { return false; }
		}

		/// <summary>True when the band's rows are shown as cards.</summary>
		public bool CardView
		{
			get { return this.cardView; }
			set { this.Set(ref this.cardView, value, PropertyIds.CardView); }
		}

		public UltraGridCardSettings CardSettings
		{
			get { return this.cardSettings; }
		}

		/// <summary>True when the band's columns are arranged by their RowLayoutColumnInfo.</summary>
		public bool UseRowLayout
		{
			get { return this.useRowLayout; }
			set { this.Set(ref this.useRowLayout, value, PropertyIds.UseRowLayout); }
		}

		public RowLayoutLabelStyle RowLayoutLabelStyle
		{
			get { return this.rowLayoutLabelStyle; }
			set { this.Set(ref this.rowLayoutLabelStyle, value, PropertyIds.RowLayoutLabelStyle); }
		}

		/// <summary>The label position of columns that leave theirs at CellDefault.</summary>
		public LabelPosition RowLayoutLabelPosition
		{
			get { return this.rowLayoutLabelPosition; }
			set { this.Set(ref this.rowLayoutLabelPosition, value, PropertyIds.RowLayoutLabelPosition); }
		}

		/// <summary>The band's own settings; what it leaves at Default comes from the layout's override.</summary>
		public UltraGridOverride Override
		{
			get
			{
				if (this.@override == null)
					this.@override = new UltraGridOverride(this.layout);
				return this.@override;
			}
		}

		public bool HasOverride
		{
			get { return this.@override != null; }
		}

		public RowLayoutsCollection RowLayouts
		{
			get { return this.rowLayouts; }
		}

		/// <summary>The width of the row selectors: 0 when they are off (band, then layout, default on).</summary>
		public int RowSelectorWidthResolved
		{
			get
			{
				DefaultableBoolean rowSelectors = this.HasOverride ? this.@override.RowSelectors : DefaultableBoolean.Default;
				if (rowSelectors == DefaultableBoolean.Default)
					rowSelectors = this.layout.Override.RowSelectors;
				return rowSelectors == DefaultableBoolean.False ? 0 : RowSelectorWidth;
			}
		}

		/// <summary>The row-selector header style in effect (band, then layout); Default resolves to SeparateElement.</summary>
		public RowSelectorHeaderStyle RowSelectorHeaderStyleResolved
		{
			get
			{
				RowSelectorHeaderStyle style = this.HasOverride ? this.@override.RowSelectorHeaderStyle : RowSelectorHeaderStyle.Default;
				if (style == RowSelectorHeaderStyle.Default)
					style = this.layout.Override.RowSelectorHeaderStyle;
				return style == RowSelectorHeaderStyle.Default ? RowSelectorHeaderStyle.SeparateElement : style;
			}
		}

		/// <summary>The band's width from <paramref name="origin"/>: the row selectors and the row layout's preferred width.</summary>
		public int GetExtent(BandOrigin origin)
		{
			int width = this.PreferredRowSize.Width;
			if (this.AreLabelsInSeparateArea)
				width = System.Math.Max(width, this.PreferredHeaderAreaSize.Width);
			return this.RowSelectorWidthResolved + width;
		}

		/// <summary>The height of the header area: the labels' layout when they have an area of their own.</summary>
		public int TotalHeaderHeight
		{
			get
			{
				int height = this.HeaderVisible ? this.header.Height : 0;
				if (this.AreLabelsInSeparateArea)
					height += this.PreferredHeaderAreaSize.Height;
				return height;
			}
		}

		/// <summary>The width of a card's cells: the row layout's preferred width.</summary>
		public int CardWidthResolved
		{
			get { return this.PreferredRowSize.Width; }
		}

		/// <summary>The width of a card's label area: the labels' layout, when they have an area of their own.</summary>
		public int CardLabelWidthResolved
		{
			get { return this.AreLabelsInSeparateArea ? this.PreferredHeaderAreaSize.Width : 0; }
		}

		#region Row layout

		/// <summary>Whether the labels are laid out in an area of their own (header area, card label area).</summary>
		internal bool AreLabelsInSeparateArea
		{
			get
			{
				if (this.cardView)
					return this.cardSettings.Style == CardStyle.StandardLabels || this.cardSettings.Style == CardStyle.VariableHeight;
				return this.rowLayoutLabelStyle == RowLayoutLabelStyle.Separate;
			}
		}

		/// <summary>
		/// The resolved origin of <paramref name="column"/>: its own where set; otherwise next to the column before it
		/// that takes part in the layout: right after it in its layout row, or, in card view, right below it in its
		/// layout column (the first such column starts at 0, 0).
		/// </summary>
		internal Point ResolveOrigin(UltraGridColumn column)
		{
			int nextX = 0, nextY = 0, prevX = 0, prevY = 0;
			foreach (UltraGridColumn c in this.columns)
			{
				RowLayoutColumnInfo info = c.RowLayoutColumnInfo;
				int x = info.OriginX >= 0 ? info.OriginX : this.cardView ? prevX : nextX;
				int y = info.OriginY >= 0 ? info.OriginY : this.cardView ? nextY : prevY;
				if (c == column)
					return new Point(x, y);
				if (c.IsVisibleInLayout)
				{
					prevX = x;
					prevY = y;
					nextX = x + info.SpanXResolved;
					nextY = y + info.SpanYResolved;
				}
			}
			return Point.Empty;
		}

		/// <summary>
		/// A manager of the row's cell area: each column in the layout with its cell's constraint and, when the labels
		/// sit with the cells, its header with the label's share of the column's span (one layout column or row on the
		/// label's side).
		/// </summary>
		internal GridBagLayoutManager CreateCellAreaLayoutManager()
		{
			GridBagLayoutManager manager = new GridBagLayoutManager();
			bool separate = this.AreLabelsInSeparateArea;
			foreach (UltraGridColumn column in this.columns)
			{
				if (!column.IsVisibleInLayout)
					continue;
				RowLayoutColumnInfo info = column.RowLayoutColumnInfo;
				LabelPosition position = info.LabelPositionResolved;
				GridBagConstraint whole = new GridBagConstraint(info.OriginXResolved, info.OriginYResolved, info.SpanXResolved, info.SpanYResolved);
				if (separate || position == LabelPosition.None)
				{
					if (!separate || position != LabelPosition.LabelOnly)
						manager.Add(column, whole);
					continue;
				}
				if (position == LabelPosition.LabelOnly)
				{
					manager.Add(column.Header, whole);
					continue;
				}
				GridBagConstraint label = new GridBagConstraint(whole.OriginX, whole.OriginY, whole.SpanX, whole.SpanY);
				GridBagConstraint cell = new GridBagConstraint(whole.OriginX, whole.OriginY, whole.SpanX, whole.SpanY);
				bool horizontal = position == LabelPosition.Left || position == LabelPosition.Right;
				int rest = System.Math.Max(1, (horizontal ? whole.SpanX : whole.SpanY) - 1);
				if (horizontal)
				{
					label.SpanX = 1;
					cell.SpanX = rest;
					if (position == LabelPosition.Left)
						cell.OriginX += 1;
					else
						label.OriginX += rest;
				}
				else
				{
					label.SpanY = 1;
					cell.SpanY = rest;
					if (position == LabelPosition.Top)
						cell.OriginY += 1;
					else
						label.OriginY += rest;
				}
				manager.Add(column.Header, label);
				manager.Add(column, cell);
			}
			return manager;
		}

		/// <summary>A manager of the header area: the header of each column in the layout, with the column's constraint.</summary>
		internal GridBagLayoutManager CreateHeaderAreaLayoutManager()
		{
			GridBagLayoutManager manager = new GridBagLayoutManager();
			foreach (UltraGridColumn column in this.columns)
			{
				RowLayoutColumnInfo info = column.RowLayoutColumnInfo;
				if (column.IsVisibleInLayout)
					manager.Add(column.Header, new GridBagConstraint(info.OriginXResolved, info.OriginYResolved, info.SpanXResolved, info.SpanYResolved));
			}
			return manager;
		}

		/// <summary>The size the row's cell area takes at the items' preferred sizes.</summary>
		internal Size PreferredRowSize
		{
			get { return PreferredSize(this.CreateCellAreaLayoutManager()); }
		}

		/// <summary>The size the header area takes at the labels' preferred sizes.</summary>
		internal Size PreferredHeaderAreaSize
		{
			get { return PreferredSize(this.CreateHeaderAreaLayoutManager()); }
		}

		/// <summary>The size of a card's content: its cells beside its label area, as high as the higher of the two.</summary>
		internal Size PreferredCardSize
		{
			get
			{
				Size size = this.PreferredRowSize;
				if (this.AreLabelsInSeparateArea)
					size = new Size(size.Width + this.PreferredHeaderAreaSize.Width, System.Math.Max(size.Height, this.PreferredHeaderAreaSize.Height));
				return size;
			}
		}

		/// <summary>The size a manager's items take at their preferred sizes; at least one cell's.</summary>
		private static Size PreferredSize(GridBagLayoutManager manager)
		{
			GridBagLayoutItemDimensionsCollection dims = manager.GetLayoutItemDimensions(new EmptyContainer(), null);
			return new Size(System.Math.Max(64, dims.ColumnDims[dims.ColumnDims.Length - 1]),
				System.Math.Max(UltraGridColumn.PreferredHeight, dims.RowDims[dims.RowDims.Length - 1]));
		}

		private class EmptyContainer : ILayoutContainer
		{
			Rectangle ILayoutContainer.GetBounds(object containerContext)
			{
				return Rectangle.Empty;
			}

			void ILayoutContainer.PositionItem(ILayoutItem item, Rectangle rect, object containerContext)
			{
			}
		}

		#endregion Row layout

		private void Set<T>(ref T field, T value, PropertyIds propId)
		{
			if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			this.layout.NotifyPropChange(this, propId);
		}

		/// <summary>Orders columns by their position in the band.</summary>
		public class ColumnVisiblePositionComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((UltraGridColumn)x).Index.CompareTo(((UltraGridColumn)y).Index);
			}
		}
	}
}

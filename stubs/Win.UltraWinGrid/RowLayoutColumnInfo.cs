// Stand-in for the vendor library's RowLayoutColumnInfo, written from this code's calls.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Where a column sits in its band's row layout: the layout column and row it starts in (-1: right after the column
	/// before it, in the same layout row), how many it spans (2 each way by default) and where its label goes. The
	/// resolved values are the concrete ones the layout uses. A change is reported through the grid's PropertyChanged
	/// with this object as the source.
	/// </summary>
	public class RowLayoutColumnInfo
	{
		internal const int DefaultSpan = 2;

		private UltraGridColumn column;
		private int originX = -1;
		private int originY = -1;
		private int spanX = DefaultSpan;
		private int spanY = DefaultSpan;
		private LabelPosition labelPosition = LabelPosition.CellDefault;

		internal RowLayoutColumnInfo(UltraGridColumn column)
		{
			this.column = column;
		}

		[Browsable(false)]
		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		/// <summary>The first layout column; -1 places the column right after the column before it.</summary>
		public int OriginX
		{
			get { return this.originX; }
			set { this.Set(ref this.originX, value, PropertyIds.OriginX); }
		}

		/// <summary>The first layout row; -1 keeps the row of the column before it.</summary>
		public int OriginY
		{
			get { return this.originY; }
			set { this.Set(ref this.originY, value, PropertyIds.OriginY); }
		}

		/// <summary>The number of layout columns spanned, label included when it sits beside the cell.</summary>
		public int SpanX
		{
			get { return this.spanX; }
			set { this.Set(ref this.spanX, value, PropertyIds.SpanX); }
		}

		/// <summary>The number of layout rows spanned, label included when it sits above or below the cell.</summary>
		public int SpanY
		{
			get { return this.spanY; }
			set { this.Set(ref this.spanY, value, PropertyIds.SpanY); }
		}

		/// <summary>Where the label goes; CellDefault takes the band's RowLayoutLabelPosition.</summary>
		public LabelPosition LabelPosition
		{
			get { return this.labelPosition; }
			set { this.Set(ref this.labelPosition, value, PropertyIds.LabelPosition); }
		}

		public int OriginXResolved
		{
			get { return this.column.Band.ResolveOrigin(this.column).X; }
		}

		public int OriginYResolved
		{
			get { return this.column.Band.ResolveOrigin(this.column).Y; }
		}

		public int SpanXResolved
		{
			get { return System.Math.Max(1, this.spanX); }
		}

		public int SpanYResolved
		{
			get { return System.Math.Max(1, this.spanY); }
		}

		/// <summary>
		/// The label position in effect: the column's, else the band's, else Top when the labels have an area of their
		/// own and Left when they sit with the cells.
		/// </summary>
		public LabelPosition LabelPositionResolved
		{
			get
			{
				if (LabelPosition.CellDefault != this.labelPosition)
					return this.labelPosition;
				UltraGridBand band = this.column.Band;
				if (LabelPosition.CellDefault != band.RowLayoutLabelPosition)
					return band.RowLayoutLabelPosition;
				return band.AreLabelsInSeparateArea ? LabelPosition.Top : LabelPosition.Left;
			}
		}

		/// <summary>Sets the origins and spans at once.</summary>
		public void Initialize(int originX, int originY, int spanX, int spanY)
		{
			this.OriginX = originX;
			this.OriginY = originY;
			this.SpanX = spanX;
			this.SpanY = spanY;
		}

		internal void Reset()
		{
			this.Initialize(-1, -1, DefaultSpan, DefaultSpan);
			this.LabelPosition = LabelPosition.CellDefault;
		}

		private void Set<T>(ref T field, T value, PropertyIds propId)
		{
			if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			this.column.Band.Layout.NotifyPropChange(this, propId);
		}
	}
}

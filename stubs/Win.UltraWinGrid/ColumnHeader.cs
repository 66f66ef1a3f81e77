// Stand-in for the vendor library's ColumnHeader, written from this code's calls.
using System.Drawing;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A column's header; in a row layout, the layout item of the column's label.</summary>
	public class ColumnHeader : HeaderBase, ILayoutItem
	{
		internal ColumnHeader(UltraGridLayout layout, string caption, UltraGridColumn column)
			: base(layout, caption, column)
		{
		}

		/// <summary>As wide as the column would like its cell, so labels and cells line up.</summary>
		Size ILayoutItem.PreferredSize
		{
			get { return new Size(this.Column.PreferredWidth, UltraGridColumn.PreferredHeight); }
		}

		/// <summary>Whether the label is laid out: its column is, and its label position is not None.</summary>
		bool ILayoutItem.IsVisible
		{
			get { return this.Column.IsVisibleInLayout && LabelPosition.None != this.Column.RowLayoutColumnInfo.LabelPositionResolved; }
		}
	}
}

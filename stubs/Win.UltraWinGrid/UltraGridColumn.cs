// Stand-in for the vendor library's UltraGridColumn, written from this code's calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A column of a band: one property of the band's list. A chaptered column is a relation to a child band.
	/// In a row layout the column is the layout item of its cell.
	/// </summary>
	public class UltraGridColumn : ILayoutItem
	{
		private UltraGridBand band;
		private string key;
		private bool isChaptered;
		private ColumnHeader header;
		private PropertyDescriptor property;
		private RowLayoutColumnInfo rowLayoutColumnInfo;
		private bool hidden;

		internal UltraGridColumn(UltraGridBand band, PropertyDescriptor property, bool isChaptered)
		{
			this.band = band;
			this.key = property.Name;
			this.property = property;
			this.isChaptered = isChaptered;
			this.header = new ColumnHeader(band.Layout, property.DisplayName, this);
			this.rowLayoutColumnInfo = new RowLayoutColumnInfo(this);
		}

		public UltraGridBand Band
		{
			get { return this.band; }
		}

		public string Key
		{
			get { return this.key; }
		}

		/// <summary>The column's position in its band's Columns.</summary>
		public int Index
		{
			get { return this.band.Columns.IndexOf(this); }
		}

		public bool IsChaptered
		{
			get { return this.isChaptered; }
		}

		public ColumnHeader Header
		{
			get { return this.header; }
		}

		/// <summary>Whether the column is left out of the display.</summary>
		public bool Hidden
		{
			get { return this.hidden; }
			set
			{
				if (this.hidden == value)
					return;
				this.hidden = value;
				this.band.Layout.NotifyPropChange(this, PropertyIds.Hidden);
			}
		}

		/// <summary>Whether the column takes part in the band's row layout: it is neither hidden nor chaptered.</summary>
		public bool IsVisibleInLayout
		{
			get { return !this.hidden && !this.isChaptered; }
		}

		/// <summary>Where the column sits in the band's row layout.</summary>
		public RowLayoutColumnInfo RowLayoutColumnInfo
		{
			get { return this.rowLayoutColumnInfo; }
		}

		/// <summary>Puts the column's row-layout origins, spans and label position back to their defaults.</summary>
		public void ResetRowLayoutColumnInfo()
		{
			this.rowLayoutColumnInfo.Reset();
		}

		internal PropertyDescriptor Property
		{
			get { return this.property; }
		}

		/// <summary>The width the column's cell and label would like: room for the caption, at least 64 pixels.</summary>
		internal int PreferredWidth
		{
			get { return System.Math.Max(64, TextRenderer.MeasureText(this.header.Caption, Control.DefaultFont).Width + 16); }
		}

		/// <summary>The height of a cell or a label: a line of text and a margin.</summary>
		internal static int PreferredHeight
		{
			get { return Control.DefaultFont.Height + 8; }
		}

		Size ILayoutItem.PreferredSize
		{
			get { return new Size(this.PreferredWidth, PreferredHeight); }
		}

		bool ILayoutItem.IsVisible
		{
			get { return this.IsVisibleInLayout; }
		}
	}
}

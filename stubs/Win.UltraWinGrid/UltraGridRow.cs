// Stand-in for the vendor library's UltraGridRow, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A row of a band: one item of the band's list. Its child bands hold the rows its relations give.
	/// </summary>
	public class UltraGridRow
	{
		private UltraGridBand band;
		private object listObject;
		private RowsCollection parentCollection;
		private ChildBandsCollection childBands;

		internal UltraGridRow(UltraGridBand band, object listObject, RowsCollection parentCollection)
		{
			this.band = band;
			this.listObject = listObject;
			this.parentCollection = parentCollection;
		}

		public UltraGridBand Band
		{
			get { return this.band; }
		}

		public RowsCollection ParentCollection
		{
			get { return this.parentCollection; }
		}

		/// <summary>The rows of each child band under this row, made on first use.</summary>
		public ChildBandsCollection ChildBands
		{
			get
			{
				if (this.childBands == null)
					this.childBands = new ChildBandsCollection(this);
				return this.childBands;
			}
		}

		/// <summary>The row's height: the height its band's row layout takes.</summary>
		public int Height
		{
			get { return this.band.PreferredRowSize.Height; }
		}

		/// <summary>This grid has no auto-preview area.</summary>
		public bool AutoPreviewEnabled
		{
			get { return false; }
		}

		public int AutoPreviewHeight
		{
			get { return 0; }
		}

		internal object ListObject
		{
			get { return this.listObject; }
		}

		/// <summary>The text of the row's value in <paramref name="column"/>.</summary>
		internal string GetCellText(UltraGridColumn column)
		{
			object value = column.Property.GetValue(this.listObject);
			return value == null ? "" : value.ToString();
		}
	}
}

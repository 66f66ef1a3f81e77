// Stand-in for the vendor library's UltraGridColumn, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A column of a band: one property of the band's list. A chaptered column is a relation to a child band.
	/// </summary>
	public class UltraGridColumn
	{
		private UltraGridBand band;
		private string key;
		private bool isChaptered;
		private ColumnHeader header;

		internal UltraGridColumn(UltraGridBand band, string key, string caption, bool isChaptered)
		{
			this.band = band;
			this.key = key;
			this.isChaptered = isChaptered;
			this.header = new ColumnHeader(band.Layout, caption);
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
	}
}

// Stand-in for the vendor library's UltraGridBand, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A band: the rows of one list of the bound data. The root band shows the bound list; a child band shows
	/// the rows a relation gives for each row of its parent band.
	/// </summary>
	public class UltraGridBand
	{
		private UltraGridLayout layout;
		private string key;
		private UltraGridBand parentBand;
		private ColumnsCollection columns = new ColumnsCollection();
		private BandHeader header;
		private bool cardView;

		internal UltraGridBand(UltraGridLayout layout, string key, UltraGridBand parentBand)
		{
			this.layout = layout;
			this.key = key;
			this.parentBand = parentBand;
			this.header = new BandHeader(layout, key);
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

		/// <summary>True when the band's rows are shown as cards.</summary>
		public bool CardView
		{
			get { return this.cardView; }
			set
			{
				if (this.cardView == value)
					return;
				this.cardView = value;
				this.layout.NotifyPropChange(this, PropertyIds.CardView);
			}
		}
	}
}

// Stand-in for the vendor library's HeaderBase, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A column's or band's header: its caption and whether it is fixed (kept in view while the grid
	/// scrolls sideways, when the layout uses fixed headers).
	/// </summary>
	public class HeaderBase
	{
		private UltraGridLayout layout;
		private string caption;
		private bool isFixed;
		private UltraGridColumn column;

		internal HeaderBase(UltraGridLayout layout, string caption, UltraGridColumn column)
		{
			this.layout = layout;
			this.caption = caption;
			this.column = column;
		}

		/// <summary>The column of a column header; null for other headers.</summary>
		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		public string Caption
		{
			get { return this.caption; }
		}

		public bool Fixed
		{
			get { return this.isFixed; }
			set
			{
				if (this.isFixed == value)
					return;
				this.isFixed = value;
				this.layout.NotifyPropChange(this, PropertyIds.Fixed);
			}
		}
	}
}

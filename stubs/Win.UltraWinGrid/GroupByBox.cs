// Stand-in for the vendor library's GroupByBox, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The group-by box above the column headers. Shown by default.</summary>
	public class GroupByBox
	{
		private UltraGridLayout layout;
		private bool hidden;

		internal GroupByBox(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public bool Hidden
		{
			get { return this.hidden; }
			set
			{
				if (this.hidden == value)
					return;
				this.hidden = value;
				this.layout.NotifyPropChange(this, PropertyIds.Hidden);
			}
		}
	}
}

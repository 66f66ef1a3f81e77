// Stand-in for the vendor library's AddNewBox, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The add-new box below the rows. Hidden by default.</summary>
	public class AddNewBox
	{
		private UltraGridLayout layout;
		private bool hidden = true;

		internal AddNewBox(UltraGridLayout layout)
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

// Stand-in for the vendor library's UltraGridCardSettings, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A band's card-view settings: a stored style; a change is reported through the grid's PropertyChanged.</summary>
	public class UltraGridCardSettings
	{
		private UltraGridLayout layout;
		private CardStyle style;

		internal UltraGridCardSettings(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public CardStyle Style
		{
			get { return this.style; }
			set
			{
				if (this.style == value)
					return;
				this.style = value;
				this.layout.NotifyPropChange(this, PropertyIds.CardStyle);
			}
		}
	}
}

// Stand-in for the vendor library's BandHeader, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A band's header.</summary>
	public class BandHeader : HeaderBase
	{
		internal BandHeader(UltraGridLayout layout, string caption)
			: base(layout, caption, null)
		{
		}

		/// <summary>The height of the band's caption line.</summary>
		public int Height
		{
			get { return UltraGridColumn.PreferredHeight; }
		}
	}
}

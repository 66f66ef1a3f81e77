// Stand-in for the vendor library's BandHeader, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A band's header.</summary>
	public class BandHeader : HeaderBase
	{
		internal BandHeader(UltraGridLayout layout, string caption)
			: base(layout, caption)
		{
		}
	}
}

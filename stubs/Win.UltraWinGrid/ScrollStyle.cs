// Stand-in for the vendor library's ScrollStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>When the rows follow the scroll thumb.</summary>
	public enum ScrollStyle
	{
		Deferred,
		Immediate
	}
}

// Stand-in for the vendor library's UltraLabelExStyle, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>The look of a label.</summary>
	public enum UltraLabelExStyle
	{
		Office2003OutlookNavPaneGroupHeader
	}
}

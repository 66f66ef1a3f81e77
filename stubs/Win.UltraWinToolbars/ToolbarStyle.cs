// Stand-in for the vendor library's ToolbarStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The look of the toolbars; the stand-in draws one plain look.
	/// </summary>
	public enum ToolbarStyle
	{
		/// <summary>The designed look.</summary>
		Office2003
	}
}

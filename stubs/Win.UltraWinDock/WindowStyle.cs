// Stand-in for the vendor library's WindowStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The look of the dock manager's windows; the stand-in draws one plain look.
	/// </summary>
	public enum WindowStyle
	{
		/// <summary>The designed look.</summary>
		VisualStudio2005
	}
}

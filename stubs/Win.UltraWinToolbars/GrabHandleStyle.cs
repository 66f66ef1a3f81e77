// Stand-in for the vendor library's GrabHandleStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The look of a toolbar's grab handle; the stand-in's toolbars have none.
	/// </summary>
	public enum GrabHandleStyle
	{
		/// <summary>The designed look.</summary>
		Native
	}
}

// Stand-in for the vendor library's RuntimeCustomizationOptions, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Which customizations the user may make at run time; the stand-in offers none.
	/// </summary>
	public enum RuntimeCustomizationOptions
	{
		/// <summary>None allowed.</summary>
		None
	}
}

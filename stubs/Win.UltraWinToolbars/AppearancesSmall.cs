// Stand-in for the vendor library's small-image appearances of a tool, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The appearance of a tool shown with small images; its image is drawn before the caption.
	/// </summary>
	public class AppearancesSmall
	{
		/// <summary>The appearance.</summary>
		public Appearance Appearance { get; set; }
	}
}

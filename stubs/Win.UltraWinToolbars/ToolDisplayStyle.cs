// Stand-in for the vendor library's ToolDisplayStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// What a tool shows; the stand-in shows the image (if any) and the caption.
	/// </summary>
	public enum ToolDisplayStyle
	{
		/// <summary>The image and the caption.</summary>
		ImageAndText
	}
}

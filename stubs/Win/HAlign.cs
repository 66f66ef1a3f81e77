// Stand-in for the vendor library's HAlign, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Horizontal alignment of text.
	/// </summary>
	public enum HAlign
	{
		/// <summary>Aligned to the left edge.</summary>
		Left,
		/// <summary>Centred.</summary>
		Center
	}
}

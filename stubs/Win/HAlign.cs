// Stand-in for the vendor library's HAlign, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Horizontal alignment of text.
	/// </summary>
	public enum HAlign
	{
		Center
	}
}

// Stand-in for the vendor library's VAlign, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Vertical alignment of text.
	/// </summary>
	public enum VAlign
	{
		/// <summary>Centred between the top and bottom edges.</summary>
		Middle
	}
}

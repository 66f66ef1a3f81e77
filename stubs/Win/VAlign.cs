// Stand-in for the vendor library's VAlign, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>Vertical alignment.</summary>
	public enum VAlign
	{
		Middle
	}
}

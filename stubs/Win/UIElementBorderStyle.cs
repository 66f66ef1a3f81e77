// Stand-in for the vendor library's UIElementBorderStyle, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// The border style of an element.
	/// </summary>
	public enum UIElementBorderStyle
	{
		None
	}
}

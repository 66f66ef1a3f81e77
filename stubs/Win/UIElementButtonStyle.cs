// Stand-in for the vendor library's UIElementButtonStyle, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// The look of a button.
	/// </summary>
	public enum UIElementButtonStyle
	{
		VisualStudio2005Button
	}
}

// Stand-in for the vendor library's DropDownStyle, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Whether a combo accepts typed text (DropDown) or only its items (DropDownList).
	/// </summary>
	public enum DropDownStyle
	{
		DropDown,
		DropDownList
	}
}

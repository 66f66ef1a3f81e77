// Stand-in for the vendor library's FilterOperandStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The editor of the filter row's operand cells.</summary>
	public enum FilterOperandStyle
	{
		Default,
		None,
		Disabled,
		Edit,
		Combo,
		DropDownList,
		UseColumnEditor
	}
}

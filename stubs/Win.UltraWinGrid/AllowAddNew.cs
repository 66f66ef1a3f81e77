// Stand-in for the vendor library's AllowAddNew, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How rows are added.</summary>
	public enum AllowAddNew
	{
		Default,
		Yes,
		No,
		TabRepeat,
		TemplateOnTop,
		TemplateOnTopWithTabRepeat,
		TemplateOnBottom,
		FixedAddRowOnTop,
		FixedAddRowOnBottom
	}
}

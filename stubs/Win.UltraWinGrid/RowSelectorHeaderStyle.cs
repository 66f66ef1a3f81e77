// Stand-in for the vendor library's RowSelectorHeaderStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>What the header area shows above the row selectors.</summary>
	public enum RowSelectorHeaderStyle
	{
		/// <summary>Not set; resolves to SeparateElement.</summary>
		Default,
		/// <summary>Nothing.</summary>
		None,
		/// <summary>The headers at the left edge of the layout extend over the row selectors.</summary>
		ExtendFirstColumn,
		/// <summary>A header element of its own.</summary>
		SeparateElement
	}
}

// Stand-in for the vendor library's RowLayoutLabelStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Whether a row layout's labels sit in a header area of their own or beside their cells.</summary>
	public enum RowLayoutLabelStyle
	{
		/// <summary>The labels are laid out in the band's header area, above the rows.</summary>
		Separate,
		/// <summary>Each label is laid out with its cell, in the row.</summary>
		WithCellData
	}
}

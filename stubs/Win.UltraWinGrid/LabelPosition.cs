// Stand-in for the vendor library's LabelPosition, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where a column's label sits in a row layout, relative to its cell.</summary>
	public enum LabelPosition
	{
		/// <summary>Not set: a column takes the band's position, the band its default.</summary>
		CellDefault,
		/// <summary>No label; the cell takes the whole span.</summary>
		None,
		Top,
		Left,
		Right,
		Bottom,
		/// <summary>Only the label; no cell.</summary>
		LabelOnly
	}
}

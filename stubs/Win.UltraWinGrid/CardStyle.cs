// Stand-in for the vendor library's CardStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How a card shows its labels.</summary>
	public enum CardStyle
	{
		/// <summary>The labels are in a label area at the left of the card.</summary>
		StandardLabels,
		/// <summary>Each label sits with its cell.</summary>
		MergedLabels,
		/// <summary>Labels with cells; empty cells left out.</summary>
		CompressedLabels,
		/// <summary>Standard labels; the card's height follows its cells.</summary>
		VariableHeight
	}
}

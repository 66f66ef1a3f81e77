// Stand-in for the vendor library's SummaryDisplayAreas, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Where summaries are shown: None, Default, or a combination of the areas (one bit each).
	/// </summary>
	[Flags]
	public enum SummaryDisplayAreas
	{
		None = 0,
		Default = 1,
		Top = 2,
		TopFixed = 4,
		Bottom = 8,
		BottomFixed = 16,
		InGroupByRows = 32,
		GroupByRowsFooter = 64
	}
}

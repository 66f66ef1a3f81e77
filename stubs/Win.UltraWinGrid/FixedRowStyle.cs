// Stand-in for the vendor library's FixedRowStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Where fixed rows are kept.</summary>
	public enum FixedRowStyle
	{
		Default,
		Bottom,
		Top
	}
}

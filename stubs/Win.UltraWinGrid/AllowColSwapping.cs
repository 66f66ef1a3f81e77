// Stand-in for the vendor library's AllowColSwapping, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Whether and where columns may be swapped.</summary>
	public enum AllowColSwapping
	{
		Default,
		NotAllowed,
		WithinGroup,
		WithinBand
	}
}

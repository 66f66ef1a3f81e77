// Stand-in for the vendor library's AllowColMoving, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Whether and where columns may be moved.</summary>
	public enum AllowColMoving
	{
		Default,
		NotAllowed,
		WithinGroup,
		WithinBand
	}
}

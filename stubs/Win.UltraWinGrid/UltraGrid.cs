// Stand-in for the vendor library's UltraGrid, written from this code's calls.
// The grid's own drawing of data rows is a renderer and is not rebuilt: the control shows only its background.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The grid control the designer host creates and binds to its sample data.
	/// </summary>
	public class UltraGrid : UltraGridBase
	{
	}
}

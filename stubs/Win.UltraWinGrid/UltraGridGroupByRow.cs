// Stand-in for the vendor library's UltraGridGroupByRow, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A row that groups rows by a value. This grid does not group, so none is ever made.</summary>
	public class UltraGridGroupByRow : UltraGridRow
	{
		private UltraGridGroupByRow()
			: base(null, null, null)
		{
		}
	}
}

// Stand-in for the vendor library's ColumnHeader, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A column's header.</summary>
	public class ColumnHeader : HeaderBase
	{
		internal ColumnHeader(UltraGridLayout layout, string caption)
			: base(layout, caption)
		{
		}
	}
}

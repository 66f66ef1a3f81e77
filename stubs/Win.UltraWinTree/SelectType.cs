// Stand-in for the vendor library's tree SelectType, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Which nodes the user may select.</summary>
	public enum SelectType
	{
		None
	}
}

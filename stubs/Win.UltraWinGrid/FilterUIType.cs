// Stand-in for the vendor library's FilterUIType, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>How the filter user interface is shown.</summary>
	public enum FilterUIType
	{
		Default,
		FilterRow,
		HeaderIcons
	}
}

// Stand-in for the vendor library's IGridDesignInfo, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>What a design page tells a grid it hosts.</summary>
	public interface IGridDesignInfo
	{
		/// <summary>Puts the grid into design mode (a preview grid on a design page).</summary>
		bool DesignMode { set; }
	}
}

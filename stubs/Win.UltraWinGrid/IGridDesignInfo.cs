// Stand-in for the vendor library's IGridDesignInfo, written from this code's calls.
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>What a design page tells a grid it hosts.</summary>
	public interface IGridDesignInfo
	{
		/// <summary>Puts the grid into design mode (a preview grid on a design page).</summary>
		bool DesignMode { set; }

		/// <summary>A new manager measuring <paramref name="band"/>'s row layout in a row's cell area.</summary>
		GridBagLayoutManager GetCellAreaGridBagLayoutManager(UltraGridBand band);

		/// <summary>A new manager measuring <paramref name="band"/>'s row layout in its header area.</summary>
		GridBagLayoutManager GetHeaderAreaGridBagLayoutManager(UltraGridBand band);

		/// <summary>Makes the grid measure its column scroll regions before a page lays the band out.</summary>
		void EnsureColScrollRegionMetricsInitialized();
	}
}

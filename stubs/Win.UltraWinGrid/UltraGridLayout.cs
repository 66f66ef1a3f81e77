// Stand-in for the vendor library's UltraGridLayout, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A grid's display layout: stored settings, the override and the bands built from the bound data.
	/// A change is reported through the owning grid's PropertyChanged.
	/// </summary>
	public class UltraGridLayout
	{
		private UltraGridBase grid;
		private UltraGridOverride @override;
		private BandsCollection bands = new BandsCollection();
		private GroupByBox groupByBox;
		private AddNewBox addNewBox;
		private bool useFixedHeaders;
		private bool autoFitColumns;
		private ViewStyleBand viewStyleBand;
		private ScrollBounds scrollBounds;
		private ScrollStyle scrollStyle;
		private int maxRowScrollRegions;
		private int maxColScrollRegions;

		internal UltraGridLayout(UltraGridBase grid)
		{
			this.grid = grid;
			this.@override = new UltraGridOverride(this);
			this.groupByBox = new GroupByBox(this);
			this.addNewBox = new AddNewBox(this);
		}

		/// <summary>The grid the layout belongs to.</summary>
		public UltraGridBase Grid
		{
			get { return this.grid; }
		}

		public UltraGridOverride Override
		{
			get { return this.@override; }
		}

		/// <summary>The layout always has its override.</summary>
		public bool HasOverride
		{
			get { return this.@override != null; }
		}

		public BandsCollection Bands
		{
			get { return this.bands; }
		}

		public GroupByBox GroupByBox
		{
			get { return this.groupByBox; }
		}

		public AddNewBox AddNewBox
		{
			get { return this.addNewBox; }
		}

		public bool UseFixedHeaders
		{
			get { return this.useFixedHeaders; }
			set { this.Set(ref this.useFixedHeaders, value, PropertyIds.UseFixedHeaders); }
		}

		public bool AutoFitColumns
		{
			get { return this.autoFitColumns; }
			set { this.Set(ref this.autoFitColumns, value, PropertyIds.AutoFitColumns); }
		}

		public ViewStyleBand ViewStyleBand
		{
			get { return this.viewStyleBand; }
			set { this.Set(ref this.viewStyleBand, value, PropertyIds.ViewStyleBand); }
		}

		public ScrollBounds ScrollBounds
		{
			get { return this.scrollBounds; }
			set { this.Set(ref this.scrollBounds, value, PropertyIds.ScrollBounds); }
		}

		public ScrollStyle ScrollStyle
		{
			get { return this.scrollStyle; }
			set { this.Set(ref this.scrollStyle, value, PropertyIds.ScrollStyle); }
		}

		/// <summary>How many row scroll regions the user may split the grid into; 0 (the default) sets no limit.</summary>
		public int MaxRowScrollRegions
		{
			get { return this.maxRowScrollRegions; }
			set { this.Set(ref this.maxRowScrollRegions, value, PropertyIds.MaxRowScrollRegions); }
		}

		/// <summary>How many column scroll regions the user may split the grid into; 0 (the default) sets no limit.</summary>
		public int MaxColScrollRegions
		{
			get { return this.maxColScrollRegions; }
			set { this.Set(ref this.maxColScrollRegions, value, PropertyIds.MaxColScrollRegions); }
		}

		public void ResetMaxRowScrollRegions()
		{
			this.MaxRowScrollRegions = 0;
		}

		public void ResetMaxColScrollRegions()
		{
			this.MaxColScrollRegions = 0;
		}

		internal void NotifyPropChange(object source, PropertyIds propId)
		{
			this.grid.NotifyPropChange(source, propId);
		}

		private void Set<T>(ref T field, T value, PropertyIds propId)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			this.NotifyPropChange(this, propId);
		}
	}
}

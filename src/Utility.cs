using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Helpers the design pages share: check state conversions, band names, and copying a grid's data
	/// structure and display layout to another grid.
	/// </summary>
	internal sealed class Utility
	{
		private Utility()
		{
		}

		#region FormatBandDisplayName

		/// <summary>
		/// The band's name as the pages show it, e.g. "Orders (band 1)".
		/// </summary>
		internal static string FormatBandDisplayName( UltraGridBand band )
		{
			return String.Format( "{0} (band {1})", band.Key, band.Index );
		}

		#endregion // FormatBandDisplayName

		#region CheckStateFromBool / BoolFromCheckState

		internal static CheckState CheckStateFromBool( bool value )
		{
			return value ? CheckState.Checked : CheckState.Unchecked;
		}

		/// <summary>
		/// Only Checked gives true; Indeterminate counts as unchecked.
		/// </summary>
		internal static bool BoolFromCheckState( CheckState state )
		{
			return CheckState.Checked == state;
		}

		#endregion // CheckStateFromBool / BoolFromCheckState

		#region DoesGridHaveDataStructure

		/// <summary>
		/// True when the grid has a root band with at least one column. False for a null grid.
		/// </summary>
		internal static bool DoesGridHaveDataStructure( UltraGridBase grid )
		{
			return null != grid
				&& grid.DisplayLayout.Bands.Count > 0
				&& grid.DisplayLayout.Bands[0].Columns.Count > 0;
		}

		#endregion // DoesGridHaveDataStructure

		#region CopyDisplayLayout

		/// <summary>
		/// Copies the display layout of the source grid to the target grid: the layout settings, the override,
		/// and per band (matched by index) the card view and header states and its columns' fixed headers.
		/// When the two grids' band structures differ, the target is first bound to the source's data, so it
		/// ends up with the source's bands and columns. Every category is copied whatever categories says.
		/// </summary>
		internal static void CopyDisplayLayout( UltraGridBase source, UltraGridBase target, PropertyCategories categories )
		{
			if ( !Utility.HaveSameStructure( source, target ) )
				target.SetDataBinding( source.DataSource, source.DataMember );

			UltraGridLayout from = source.DisplayLayout;
			UltraGridLayout to = target.DisplayLayout;

			to.UseFixedHeaders = from.UseFixedHeaders;
			to.ViewStyleBand = from.ViewStyleBand;
			to.AutoFitColumns = from.AutoFitColumns;
			to.ScrollBounds = from.ScrollBounds;
			to.ScrollStyle = from.ScrollStyle;
			to.MaxRowScrollRegions = from.MaxRowScrollRegions;
			to.MaxColScrollRegions = from.MaxColScrollRegions;
			to.GroupByBox.Hidden = from.GroupByBox.Hidden;
			to.AddNewBox.Hidden = from.AddNewBox.Hidden;

			to.Override.AllowAddNew = from.Override.AllowAddNew;
			to.Override.HeaderClickAction = from.Override.HeaderClickAction;
			to.Override.AllowRowFiltering = from.Override.AllowRowFiltering;
			to.Override.RowFilterAction = from.Override.RowFilterAction;
			to.Override.RowFilterMode = from.Override.RowFilterMode;
			to.Override.FilterUIType = from.Override.FilterUIType;
			to.Override.FilterOperandStyle = from.Override.FilterOperandStyle;
			to.Override.FilterOperatorLocation = from.Override.FilterOperatorLocation;
			to.Override.FilterOperatorDefaultValue = from.Override.FilterOperatorDefaultValue;
			to.Override.FilterClearButtonLocation = from.Override.FilterClearButtonLocation;
			to.Override.FilterEvaluationTrigger = from.Override.FilterEvaluationTrigger;
			to.Override.MergedCellStyle = from.Override.MergedCellStyle;
			to.Override.MergedCellContentArea = from.Override.MergedCellContentArea;
			to.Override.SupportDataErrorInfo = from.Override.SupportDataErrorInfo;
			to.Override.AllowDelete = from.Override.AllowDelete;
			to.Override.AllowUpdate = from.Override.AllowUpdate;
			to.Override.SelectTypeRow = from.Override.SelectTypeRow;
			to.Override.SelectTypeCol = from.Override.SelectTypeCol;
			to.Override.SelectTypeCell = from.Override.SelectTypeCell;
			to.Override.AllowColMoving = from.Override.AllowColMoving;
			to.Override.AllowColSwapping = from.Override.AllowColSwapping;
			to.Override.AllowColSizing = from.Override.AllowColSizing;
			to.Override.ColumnSizingArea = from.Override.ColumnSizingArea;
			to.Override.RowSelectors = from.Override.RowSelectors;
			to.Override.RowSizing = from.Override.RowSizing;
			to.Override.RowSizingArea = from.Override.RowSizingArea;
			to.Override.FixedRowIndicator = from.Override.FixedRowIndicator;
			to.Override.FixedRowSortOrder = from.Override.FixedRowSortOrder;
			to.Override.FixedRowStyle = from.Override.FixedRowStyle;
			to.Override.AllowRowSummaries = from.Override.AllowRowSummaries;
			to.Override.GroupBySummaryDisplayStyle = from.Override.GroupBySummaryDisplayStyle;
			to.Override.SummaryDisplayArea = from.Override.SummaryDisplayArea;

			for ( int i = 0; i < from.Bands.Count && i < to.Bands.Count; i++ )
			{
				to.Bands[i].CardView = from.Bands[i].CardView;
				to.Bands[i].Header.Fixed = from.Bands[i].Header.Fixed;

				for ( int j = 0; j < from.Bands[i].Columns.Count && j < to.Bands[i].Columns.Count; j++ )
				{
					to.Bands[i].Columns[j].Header.Fixed = from.Bands[i].Columns[j].Header.Fixed;
					to.Bands[i].Columns[j].Hidden = from.Bands[i].Columns[j].Hidden;
				}
			}
		}

		private static bool HaveSameStructure( UltraGridBase grid1, UltraGridBase grid2 )
		{
			if ( grid1.DisplayLayout.Bands.Count != grid2.DisplayLayout.Bands.Count )
				return false;

			for ( int i = 0; i < grid1.DisplayLayout.Bands.Count; i++ )
			{
				if ( grid1.DisplayLayout.Bands[i].Columns.Count != grid2.DisplayLayout.Bands[i].Columns.Count )
					return false;
			}

			return true;
		}

		#endregion // CopyDisplayLayout

		#region SetupPreviewGridFromGrid

		/// <summary>
		/// Makes the target grid mirror the source grid: it is bound to the source's data (through its own
		/// BindingContext), so it gets the same bands and columns in the same order, and then it gets the
		/// source's display layout. addStyleValues asks for style values to be added as well; the grid model
		/// here has no style values, so there is nothing more to add.
		/// </summary>
		internal static void SetupPreviewGridFromGrid( UltraGridBase target, UltraGridBase source, bool addStyleValues )
		{
			target.SetDataBinding( source.DataSource, source.DataMember );
			Utility.CopyDisplayLayout( source, target, (PropertyCategories)(-1) );
		}

		#endregion // SetupPreviewGridFromGrid
	}
}

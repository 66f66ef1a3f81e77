// Stand-in for the vendor library's UltraGridOverride, written from this code's calls.
using System.Collections.Generic;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The layout's default settings for bands, rows, columns and cells: stored values; a change is reported
	/// through the grid's PropertyChanged.
	/// </summary>
	public class UltraGridOverride
	{
		private UltraGridLayout layout;

		private AllowAddNew allowAddNew;
		private HeaderClickAction headerClickAction;
		private DefaultableBoolean allowRowFiltering;
		private RowFilterAction rowFilterAction;
		private RowFilterMode rowFilterMode;
		private FilterUIType filterUIType;
		private FilterOperandStyle filterOperandStyle;
		private FilterOperatorLocation filterOperatorLocation;
		private FilterOperatorDefaultValue filterOperatorDefaultValue;
		private FilterClearButtonLocation filterClearButtonLocation;
		private FilterEvaluationTrigger filterEvaluationTrigger;
		private MergedCellStyle mergedCellStyle;
		private MergedCellContentArea mergedCellContentArea;
		private SupportDataErrorInfo supportDataErrorInfo;
		private DefaultableBoolean allowDelete;
		private DefaultableBoolean allowUpdate;
		private SelectType selectTypeRow;
		private SelectType selectTypeCol;
		private SelectType selectTypeCell;
		private AllowColMoving allowColMoving;
		private AllowColSwapping allowColSwapping;
		private AllowColSizing allowColSizing;
		private ColumnSizingArea columnSizingArea;
		private DefaultableBoolean rowSelectors;
		private RowSizing rowSizing;
		private RowSizingArea rowSizingArea;
		private FixedRowIndicator fixedRowIndicator;
		private FixedRowSortOrder fixedRowSortOrder;
		private FixedRowStyle fixedRowStyle;
		private AllowRowSummaries allowRowSummaries;
		private GroupBySummaryDisplayStyle groupBySummaryDisplayStyle;
		private SummaryDisplayAreas summaryDisplayArea = SummaryDisplayAreas.Default;
		private RowLayoutSizing allowRowLayoutLabelSizing;
		private RowLayoutSizing allowRowLayoutCellSizing;
		private GridBagLayoutAllowSpanSizing allowRowLayoutLabelSpanSizing;
		private GridBagLayoutAllowSpanSizing allowRowLayoutCellSpanSizing;
		private GridBagLayoutAllowMoving allowRowLayoutColMoving;
		private RowSelectorHeaderStyle rowSelectorHeaderStyle;

		internal UltraGridOverride(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public AllowAddNew AllowAddNew
		{
			get { return this.allowAddNew; }
			set { this.Set(ref this.allowAddNew, value, PropertyIds.AllowAddNew); }
		}

		public HeaderClickAction HeaderClickAction
		{
			get { return this.headerClickAction; }
			set { this.Set(ref this.headerClickAction, value, PropertyIds.HeaderClickAction); }
		}

		public DefaultableBoolean AllowRowFiltering
		{
			get { return this.allowRowFiltering; }
			set { this.Set(ref this.allowRowFiltering, value, PropertyIds.AllowRowFiltering); }
		}

		public RowFilterAction RowFilterAction
		{
			get { return this.rowFilterAction; }
			set { this.Set(ref this.rowFilterAction, value, PropertyIds.RowFilterAction); }
		}

		public RowFilterMode RowFilterMode
		{
			get { return this.rowFilterMode; }
			set { this.Set(ref this.rowFilterMode, value, PropertyIds.RowFilterMode); }
		}

		public FilterUIType FilterUIType
		{
			get { return this.filterUIType; }
			set { this.Set(ref this.filterUIType, value, PropertyIds.FilterUIType); }
		}

		public FilterOperandStyle FilterOperandStyle
		{
			get { return this.filterOperandStyle; }
			set { this.Set(ref this.filterOperandStyle, value, PropertyIds.FilterOperandStyle); }
		}

		public FilterOperatorLocation FilterOperatorLocation
		{
			get { return this.filterOperatorLocation; }
			set { this.Set(ref this.filterOperatorLocation, value, PropertyIds.FilterOperatorLocation); }
		}

		public FilterOperatorDefaultValue FilterOperatorDefaultValue
		{
			get { return this.filterOperatorDefaultValue; }
			set { this.Set(ref this.filterOperatorDefaultValue, value, PropertyIds.FilterOperatorDefaultValue); }
		}

		public FilterClearButtonLocation FilterClearButtonLocation
		{
			get { return this.filterClearButtonLocation; }
			set { this.Set(ref this.filterClearButtonLocation, value, PropertyIds.FilterClearButtonLocation); }
		}

		public FilterEvaluationTrigger FilterEvaluationTrigger
		{
			get { return this.filterEvaluationTrigger; }
			set { this.Set(ref this.filterEvaluationTrigger, value, PropertyIds.FilterEvaluationTrigger); }
		}

		public MergedCellStyle MergedCellStyle
		{
			get { return this.mergedCellStyle; }
			set { this.Set(ref this.mergedCellStyle, value, PropertyIds.MergedCellStyle); }
		}

		public MergedCellContentArea MergedCellContentArea
		{
			get { return this.mergedCellContentArea; }
			set { this.Set(ref this.mergedCellContentArea, value, PropertyIds.MergedCellContentArea); }
		}

		public SupportDataErrorInfo SupportDataErrorInfo
		{
			get { return this.supportDataErrorInfo; }
			set { this.Set(ref this.supportDataErrorInfo, value, PropertyIds.SupportDataErrorInfo); }
		}

		public DefaultableBoolean AllowDelete
		{
			get { return this.allowDelete; }
			set { this.Set(ref this.allowDelete, value, PropertyIds.AllowDelete); }
		}

		public DefaultableBoolean AllowUpdate
		{
			get { return this.allowUpdate; }
			set { this.Set(ref this.allowUpdate, value, PropertyIds.AllowUpdate); }
		}

		public SelectType SelectTypeRow
		{
			get { return this.selectTypeRow; }
			set { this.Set(ref this.selectTypeRow, value, PropertyIds.SelectTypeRow); }
		}

		public SelectType SelectTypeCol
		{
			get { return this.selectTypeCol; }
			set { this.Set(ref this.selectTypeCol, value, PropertyIds.SelectTypeCol); }
		}

		public SelectType SelectTypeCell
		{
			get { return this.selectTypeCell; }
			set { this.Set(ref this.selectTypeCell, value, PropertyIds.SelectTypeCell); }
		}

		public AllowColMoving AllowColMoving
		{
			get { return this.allowColMoving; }
			set { this.Set(ref this.allowColMoving, value, PropertyIds.AllowColMoving); }
		}

		public AllowColSwapping AllowColSwapping
		{
			get { return this.allowColSwapping; }
			set { this.Set(ref this.allowColSwapping, value, PropertyIds.AllowColSwapping); }
		}

		public AllowColSizing AllowColSizing
		{
			get { return this.allowColSizing; }
			set { this.Set(ref this.allowColSizing, value, PropertyIds.AllowColSizing); }
		}

		public ColumnSizingArea ColumnSizingArea
		{
			get { return this.columnSizingArea; }
			set { this.Set(ref this.columnSizingArea, value, PropertyIds.ColumnSizingArea); }
		}

		public DefaultableBoolean RowSelectors
		{
			get { return this.rowSelectors; }
			set { this.Set(ref this.rowSelectors, value, PropertyIds.RowSelectors); }
		}

		public RowSizing RowSizing
		{
			get { return this.rowSizing; }
			set { this.Set(ref this.rowSizing, value, PropertyIds.RowSizing); }
		}

		public RowSizingArea RowSizingArea
		{
			get { return this.rowSizingArea; }
			set { this.Set(ref this.rowSizingArea, value, PropertyIds.RowSizingArea); }
		}

		public FixedRowIndicator FixedRowIndicator
		{
			get { return this.fixedRowIndicator; }
			set { this.Set(ref this.fixedRowIndicator, value, PropertyIds.FixedRowIndicator); }
		}

		public FixedRowSortOrder FixedRowSortOrder
		{
			get { return this.fixedRowSortOrder; }
			set { this.Set(ref this.fixedRowSortOrder, value, PropertyIds.FixedRowSortOrder); }
		}

		public FixedRowStyle FixedRowStyle
		{
			get { return this.fixedRowStyle; }
			set { this.Set(ref this.fixedRowStyle, value, PropertyIds.FixedRowStyle); }
		}

		public AllowRowSummaries AllowRowSummaries
		{
			get { return this.allowRowSummaries; }
			set { this.Set(ref this.allowRowSummaries, value, PropertyIds.AllowRowSummaries); }
		}

		public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle
		{
			get { return this.groupBySummaryDisplayStyle; }
			set { this.Set(ref this.groupBySummaryDisplayStyle, value, PropertyIds.GroupBySummaryDisplayStyle); }
		}

		public SummaryDisplayAreas SummaryDisplayArea
		{
			get { return this.summaryDisplayArea; }
			set { this.Set(ref this.summaryDisplayArea, value, PropertyIds.SummaryDisplayArea); }
		}

		public RowLayoutSizing AllowRowLayoutLabelSizing
		{
			get { return this.allowRowLayoutLabelSizing; }
			set { this.Set(ref this.allowRowLayoutLabelSizing, value, PropertyIds.AllowRowLayoutLabelSizing); }
		}

		public RowLayoutSizing AllowRowLayoutCellSizing
		{
			get { return this.allowRowLayoutCellSizing; }
			set { this.Set(ref this.allowRowLayoutCellSizing, value, PropertyIds.AllowRowLayoutCellSizing); }
		}

		public GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing
		{
			get { return this.allowRowLayoutLabelSpanSizing; }
			set { this.Set(ref this.allowRowLayoutLabelSpanSizing, value, PropertyIds.AllowRowLayoutLabelSpanSizing); }
		}

		public GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing
		{
			get { return this.allowRowLayoutCellSpanSizing; }
			set { this.Set(ref this.allowRowLayoutCellSpanSizing, value, PropertyIds.AllowRowLayoutCellSpanSizing); }
		}

		public GridBagLayoutAllowMoving AllowRowLayoutColMoving
		{
			get { return this.allowRowLayoutColMoving; }
			set { this.Set(ref this.allowRowLayoutColMoving, value, PropertyIds.AllowRowLayoutColMoving); }
		}

		public RowSelectorHeaderStyle RowSelectorHeaderStyle
		{
			get { return this.rowSelectorHeaderStyle; }
			set { this.Set(ref this.rowSelectorHeaderStyle, value, PropertyIds.RowSelectorHeaderStyle); }
		}

		/// <summary>The space around cards; -1 (never changed here) leaves it to the default.</summary>
		public int CardSpacing
		{
			// Always -1 in this stub, with no setter, unlike the vendor's UltraGridOverride, where
			// CardSpacing can also be set.
			get { return -1; }
		}

		private void Set<T>(ref T field, T value, PropertyIds propId)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			this.layout.NotifyPropChange(this, propId);
		}
	}
}

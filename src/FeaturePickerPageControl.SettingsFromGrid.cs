/*
 * Copies a grid's layout settings into the designer's feature tree, so that each option group
 * shows the grid's current value as a checked node. UpdateTreeFeatureSettingsFromGrid first
 * switches off all tree events. It passes card view and fixed header band nodes to helper methods,
 * then reads DisplayLayout and its Override property one setting at a time, mapping each value to
 * a node key through if/else chains or switches. Summary display areas are read as a flag
 * combination, so several nodes can be checked there. At the end the tree is sorted ascending,
 * events are switched back on, and the AfterCheck handler is replayed by hand for the Outlook
 * group-by node.
 */
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Summary description for FeaturePickerPageControl.
	/// </summary>
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
        #region Setting/Restoring

        /// <summary>
        /// Reads fromGrid and marks tree nodes to match; nothing here writes back to the grid.
        /// fromGrid must not be null, since its DisplayLayout is dereferenced throughout. Most
        /// groups are filled by calling SetNodeCheckedState(key, true) on just the node for the
        /// current value. Chains ending in a plain else send every unlisted value to that last
        /// node: for example ScrollBounds other than ScrollToFill checks LASTROW, and
        /// HeaderClickAction other than Default, Select or SortMulti checks SINGLE. Chains and
        /// switches with no fallback leave their group untouched for an unlisted value. No
        /// try/finally surrounds the body, so an exception partway through leaves AllEventsEnabled
        /// false.
        /// </summary>
        private void UpdateTreeFeatureSettingsFromGrid(UltraGridBase fromGrid)
        {
            // Suspend events from occuring while we are filling the tree
            this.treeFeatures.EventManager.AllEventsEnabled = false;

            #region CardView

            // Card view nodes are handled first by UpdateCardViewBandNodes, which is given the
            // whole grid rather than a single setting. It runs after AllEventsEnabled was set to
            // false, so whatever node changes it makes happen with tree events switched off, like
            // every other step in this method.
            this.UpdateCardViewBandNodes(fromGrid);

            #endregion CardView

            #region FixedHeaders

            // Fixed Headers
            this.SetNodeCheckedState(FEATURENODE_FIXEDHEADERS_ACTIVE, fromGrid.DisplayLayout.UseFixedHeaders);
            // Per-band fixed header nodes are updated right after the layout-wide UseFixedHeaders
            // node above, from the same grid. What each band node shows is decided inside
            // UpdateFixedHeaderBandNodes, not here.
            this.UpdateFixedHeaderBandNodes(fromGrid);
            #endregion FixedHeaders
      
            #region OutlookGroupBy

            // Outlook GroupBy
            this.SetNodeCheckedState(FEATURENODE_OUTLOOKGROUPBY_ACTIVE, fromGrid.DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy);
            // The node is checked when GroupByBox.Hidden is false, so the grid's value is
            // inverted. It is read independently of the ViewStyleBand test above, so the group-by
            // box node can end up checked even when the Outlook group-by node is not.
            this.SetNodeCheckedState(FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX, !fromGrid.DisplayLayout.GroupByBox.Hidden);
            #endregion OutlookGroupBy

            #region Scrolling

            // AutoFitColumns
            this.SetNodeCheckedState(FEATURENODE_AUTOFITCOLUMNS_ACTIVE, fromGrid.DisplayLayout.AutoFitColumns);
            // ScrollBounds
            if (fromGrid.DisplayLayout.ScrollBounds == Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill)
                this.SetNodeCheckedState(FEATURENODE_SCROLLBOUNDS_FULLVIEW, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SCROLLBOUNDS_LASTROW, true);

            // ScrollStyle
            if (fromGrid.DisplayLayout.ScrollStyle == Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred)
                this.SetNodeCheckedState(FEATURENODE_SCROLLSTYLE_DEFERRED, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SCROLLSTYLE_IMMEDIATE, true);

            // RowScrollRegions
            this.SetNodeCheckedState(FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER, !(1 == fromGrid.DisplayLayout.MaxRowScrollRegions));
            // ColScrollRegions
            this.SetNodeCheckedState(FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER, !(1 == fromGrid.DisplayLayout.MaxColScrollRegions));

            #endregion Scrolling

            #region Sorting

            // HeaderClickAction
            if (fromGrid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.Default ||
                fromGrid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.Select)
                this.SetNodeCheckedState(FEATURENODE_SORTING_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti)
                this.SetNodeCheckedState(FEATURENODE_SORTING_MULTI, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SORTING_SINGLE, true);

            #endregion Sorting

            #region Filtering

            // AllowRowFiltering
            if (fromGrid.DisplayLayout.Override.AllowRowFiltering == Infragistics.Win.DefaultableBoolean.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ALLOW_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.AllowRowFiltering == Infragistics.Win.DefaultableBoolean.True)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ALLOW_YES, true);
            else
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ALLOW_NO, true);

            // RowFilterAction
            if (fromGrid.DisplayLayout.Override.RowFilterAction == RowFilterAction.DisableFilteredOutRows)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_DISABLE, true);
            else if (fromGrid.DisplayLayout.Override.RowFilterAction == RowFilterAction.HideFilteredOutRows)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_HIDE, true);
            else if (fromGrid.DisplayLayout.Override.RowFilterAction == RowFilterAction.AppearancesOnly)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_APPEARANCES, true);
            else
                this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_DEFAULT, true);

            // RowFilterMode
            if (fromGrid.DisplayLayout.Override.RowFilterMode == RowFilterMode.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_RANGE_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.RowFilterMode == RowFilterMode.AllRowsInBand)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_RANGE_ALLROWS, true);
            else
                this.SetNodeCheckedState(FEATURENODE_FILTERING_RANGE_SIBLINGROWS, true);

            // FilterUIType
            if (fromGrid.DisplayLayout.Override.FilterUIType == FilterUIType.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERROW_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FilterUIType == FilterUIType.FilterRow)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERROW_FILTERROW, true);
            else
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERROW_HEADERICONS, true);

            // FilterOperandStyle
            if (fromGrid.DisplayLayout.Override.FilterOperandStyle == FilterOperandStyle.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperandStyle == FilterOperandStyle.None)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperandStyle == FilterOperandStyle.Disabled)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperandStyle == FilterOperandStyle.Edit)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperandStyle == FilterOperandStyle.Combo)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperandStyle == FilterOperandStyle.DropDownList)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST, true);
            else
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR, true);

            // FilterOperatorLocation
            if (fromGrid.DisplayLayout.Override.FilterOperatorLocation == FilterOperatorLocation.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorLocation == FilterOperatorLocation.Hidden)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorLocation == FilterOperatorLocation.AboveOperand)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND, true);
            else
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND, true);

            // FilterOperatorDefaultValue
            if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.Contains)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.DoesNotContain)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.DoesNotEndWith)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.DoesNotMatch)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.DoesNotStartWith)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.EndsWith)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.Equals)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.GreaterThan)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.GreaterThanOrEqualTo)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.LessThan)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.LessThanOrEqualTo)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.Like)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.Match)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.NotEquals)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.NotLike)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE, true);
            else if (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.StartsWith)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH, true);

            // FilterClearButtonLocation
            if (fromGrid.DisplayLayout.Override.FilterClearButtonLocation == FilterClearButtonLocation.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FilterClearButtonLocation == FilterClearButtonLocation.Cell)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL, true);
            else if (fromGrid.DisplayLayout.Override.FilterClearButtonLocation == FilterClearButtonLocation.Hidden)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN, true);
            else if (fromGrid.DisplayLayout.Override.FilterClearButtonLocation == FilterClearButtonLocation.Row)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW, true);
            else if (fromGrid.DisplayLayout.Override.FilterClearButtonLocation == FilterClearButtonLocation.RowAndCell)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL, true);

            // FilterEvaluationTrigger
            if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.Default)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.OnCellValueChange)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE, true);
            else if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.OnEnterKey)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY, true);
            else if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.OnEnterKeyOrLeaveCell)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL, true);
            else if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.OnEnterKeyOrLeaveRow)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW, true);
            else if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.OnLeaveCell)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL, true);
            else if (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger == FilterEvaluationTrigger.OnLeaveRow)
                this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW, true);

            #endregion Filtering

            #region MergedCells

            // MergedCellStyle
            switch (fromGrid.DisplayLayout.Override.MergedCellStyle)
            {
                // MergedCellStyle goes through a switch with no default branch. Each of the four
                // listed values checks its own node, and any other value leaves every merged cell
                // style node exactly as it was before this call.
                case Infragistics.Win.UltraWinGrid.MergedCellStyle.Default:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_DEFAULT, true);
                    break;
                // Always and OnlyWhenSorted map to separate node keys, so the tree keeps the two
                // values apart instead of collapsing them into a single on state.
                case Infragistics.Win.UltraWinGrid.MergedCellStyle.Always:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_ALWAYS, true);
                    break;
                // Each case ends with break, which C# requires here; supporting another enum value
                // means adding a complete case block with its own node key.
                case Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED, true);
                    break;
                // Never has its own node and is not folded into Default, so a grid set explicitly
                // to Never shows that choice rather than the default one.
                case Infragistics.Win.UltraWinGrid.MergedCellStyle.Never:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_NEVER, true);
                    break;
            }

            // MergedCellContentArea
            switch (fromGrid.DisplayLayout.Override.MergedCellContentArea)
            {
                // MergedCellContentArea lists three values. As with the style switch above, a
                // value outside these three checks no node in this group.
                case Infragistics.Win.UltraWinGrid.MergedCellContentArea.Default:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT, true);
                    break;
                // VirtualRect and VisibleRect each map to a distinct node key, one per enum value,
                // with no shared fallback between them.
                case Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT, true);
                    break;
                // VisibleRect is the last listed case. Because there is no default branch, a value
                // not listed here leaves whatever content area node was checked before this call.
                case Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect:
                    this.SetNodeCheckedState(FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT, true);
                    break;
            }
            #endregion MergedCells

            #region UI Features

            #region IDataErrorInfoSupport
            // SupportDataErrorInfo maps five values one to one onto node keys. The switch has no
            // default branch, so an unlisted value leaves this group untouched.
            switch (fromGrid.DisplayLayout.Override.SupportDataErrorInfo)
            {
                case Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.Default:
                    // Default is matched only by its own case here, not by an else fallback as in
                    // several if/else chains in this method.
                    this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT, true);
                    break;
                // None has its own node, separate from Default, so an explicit None on the grid is
                // not shown as the default choice.
                case Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None:
                    this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_NONE, true);
                    break;
                // CellsOnly and RowsOnly are matched as separate cases, each checking exactly one
                // node key.
                case Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly:
                    this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY, true);
                    break;
                case Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsOnly:
                    this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY, true);
                    break;
                // RowsAndCells gets its own node rather than checking both the RowsOnly and
                // CellsOnly nodes, so one grid value still checks exactly one node key in this
                // group.
                case Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells:
                    this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS, true);
                    break;
            }
            #endregion IDataErrorInfoSupport

            #region Addnew Active Row
            // ShowAddNewBox
            this.SetNodeCheckedState(FEATURENODE_SHOWADDNEWBOX, !fromGrid.DisplayLayout.AddNewBox.Hidden);

            // AllowAddNew
            if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.No)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_NO, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.TabRepeat)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TABREPEAT, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TEMPLATETOP, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.Yes)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_YES, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP, true);
            else if (fromGrid.DisplayLayout.Override.AllowAddNew == Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnBottom)
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM, true);
            else
                this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_DEFAULT, true);

            // AllowDelete
            if (fromGrid.DisplayLayout.Override.AllowDelete == Infragistics.Win.DefaultableBoolean.True)
                this.SetNodeCheckedState(FEATURENODE_ALLOWDELETE_YES, true);
            else if (fromGrid.DisplayLayout.Override.AllowDelete == Infragistics.Win.DefaultableBoolean.False)
                this.SetNodeCheckedState(FEATURENODE_ALLOWDELETE_NO, true);
            else
                this.SetNodeCheckedState(FEATURENODE_ALLOWDELETE_DEFAULT, true);

            // AllowUpdate
            if (fromGrid.DisplayLayout.Override.AllowUpdate == Infragistics.Win.DefaultableBoolean.True)
                this.SetNodeCheckedState(FEATURENODE_ALLOWUPDATE_YES, true);
            else if (fromGrid.DisplayLayout.Override.AllowUpdate == Infragistics.Win.DefaultableBoolean.False)
                this.SetNodeCheckedState(FEATURENODE_ALLOWUPDATE_NO, true);
            else
                this.SetNodeCheckedState(FEATURENODE_ALLOWUPDATE_DEFAULT, true);

            #endregion Addnew Active Row

            #region Selections

            // SelectTypeRow
            if (fromGrid.DisplayLayout.Override.SelectTypeRow == Infragistics.Win.UltraWinGrid.SelectType.Extended)
                this.SetNodeCheckedState(FEATURENODE_SELECTROWS_EXTENDED, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeRow == Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag)
                this.SetNodeCheckedState(FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeRow == Infragistics.Win.UltraWinGrid.SelectType.None)
                this.SetNodeCheckedState(FEATURENODE_SELECTROWS_NONE, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeRow == Infragistics.Win.UltraWinGrid.SelectType.Single)
                this.SetNodeCheckedState(FEATURENODE_SELECTROWS_SINGLE, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeRow == Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag)
                this.SetNodeCheckedState(FEATURENODE_SELECTROWS_SINGLEAUTODRAG, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SELECTROWS_DEFAULT, true);

            // SelectTypeCol
            if (fromGrid.DisplayLayout.Override.SelectTypeCol == Infragistics.Win.UltraWinGrid.SelectType.Extended)
                this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_EXTENDED, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCol == Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag)
                this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCol == Infragistics.Win.UltraWinGrid.SelectType.None)
                this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_NONE, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCol == Infragistics.Win.UltraWinGrid.SelectType.Single)
                this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_SINGLE, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCol == Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag)
                this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_DEFAULT, true);

            // SelectTypeCell
            if (fromGrid.DisplayLayout.Override.SelectTypeCell == Infragistics.Win.UltraWinGrid.SelectType.Extended)
                this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_EXTENDED, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCell == Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag)
                this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCell == Infragistics.Win.UltraWinGrid.SelectType.None)
                this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_NONE, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCell == Infragistics.Win.UltraWinGrid.SelectType.Single)
                this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_SINGLE, true);
            else if (fromGrid.DisplayLayout.Override.SelectTypeCell == Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag)
                this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_SINGLEAUTODRAG, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_DEFAULT, true);

            #endregion Selections

            #region Sizing \ Moving \ Swapping

            // AllowColMoving
            if (fromGrid.DisplayLayout.Override.AllowColMoving == Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed)
                this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_NOTALLOWED, true);
            else if (fromGrid.DisplayLayout.Override.AllowColMoving == Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand)
                this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_WITHINBAND, true);
            else if (fromGrid.DisplayLayout.Override.AllowColMoving == Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup)
                this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_WITHINGROUP, true);
            else
                this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_DEFAULT, true);

            // AllowColSwapping
            if (fromGrid.DisplayLayout.Override.AllowColSwapping == Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed)
                this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_NOTALLOWED, true);
            else if (fromGrid.DisplayLayout.Override.AllowColSwapping == Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand)
                this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_WITHINBAND, true);
            else if (fromGrid.DisplayLayout.Override.AllowColSwapping == Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinGroup)
                this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_WITHINGROUP, true);
            else
                this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_DEFAULT, true);
           
            // AllowColSizing
            if (fromGrid.DisplayLayout.Override.AllowColSizing == Infragistics.Win.UltraWinGrid.AllowColSizing.Free)
                this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_FREE, true);
            else if (fromGrid.DisplayLayout.Override.AllowColSizing == Infragistics.Win.UltraWinGrid.AllowColSizing.None)
                this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_NONE, true);
            else if (fromGrid.DisplayLayout.Override.AllowColSizing == Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized)
                this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_SYNCHRONIZED, true);
            else
                this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_DEFAULT, true);

            // ColumnSizingArea
            switch (fromGrid.DisplayLayout.Override.ColumnSizingArea)
            {
                // ColumnSizingArea follows the same switch pattern as the merged cell settings.
                // Default, HeadersOnly, CellsOnly and EntireColumn each check one node, and any
                // other value changes nothing in this group.
                case Infragistics.Win.UltraWinGrid.ColumnSizingArea.Default:
                    this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_DEFAULT, true);
                    break;
                // HeadersOnly and CellsOnly are distinct node keys. Neither is checked when the
                // grid holds EntireColumn, which has its own case below.
                case Infragistics.Win.UltraWinGrid.ColumnSizingArea.HeadersOnly:
                    this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY, true);
                    break;
                case Infragistics.Win.UltraWinGrid.ColumnSizingArea.CellsOnly:
                    this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_CELLSONLY, true);
                    break;
                // EntireColumn is the last listed case. With no default branch, an unlisted value
                // leaves whichever column sizing area node was already checked.
                case Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn:
                    this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN, true);
                    break;
            }

            #endregion Sizing \ Moving \ Swapping

            #region Sizing RowSelectors and Rows

            // RowSelectors Choice
            if (fromGrid.DisplayLayout.Override.RowSelectors == Infragistics.Win.DefaultableBoolean.True)
                this.SetNodeCheckedState(FEATURENODE_SHOWROWSELECTORS_YES, true);
            else if (fromGrid.DisplayLayout.Override.RowSelectors == Infragistics.Win.DefaultableBoolean.False)
                this.SetNodeCheckedState(FEATURENODE_SHOWROWSELECTORS_NO, true);
            else
                this.SetNodeCheckedState(FEATURENODE_SHOWROWSELECTORS_DEFAULT, true);

            // RowSizing
            if (fromGrid.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed)
                this.SetNodeCheckedState(FEATURENODE_ROWSIZING_AUTOFIXED, true);
            else if (fromGrid.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.AutoFree)
                this.SetNodeCheckedState(FEATURENODE_ROWSIZING_AUTOFREE, true);
            else if (fromGrid.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.Fixed)
                this.SetNodeCheckedState(FEATURENODE_ROWSIZING_FIXED, true);
            else if (fromGrid.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.Free)
                this.SetNodeCheckedState(FEATURENODE_ROWSIZING_FREE, true);
            else if (fromGrid.DisplayLayout.Override.RowSizing == Infragistics.Win.UltraWinGrid.RowSizing.Synchronized)
                this.SetNodeCheckedState(FEATURENODE_ROWSIZING_SYNCHRONIZED, true);
            else
                this.SetNodeCheckedState(FEATURENODE_ROWSIZING_DEFAULT, true);

            // RowSizingArea
            switch (fromGrid.DisplayLayout.Override.RowSizingArea)
            {
                // RowSizingArea: four listed values, one node each. An unlisted value leaves the
                // group as it was, unlike the RowSizing chain just above, whose final else checks
                // the default node.
                case Infragistics.Win.UltraWinGrid.RowSizingArea.Default:
                    this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_DEFAULT, true);
                    break;
                // RowSelectorsOnly maps to its own key. It is read independently of the
                // RowSelectors setting above, so this node can be checked even when row selectors
                // are set to No.
                case Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly:
                    this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY, true);
                    break;
                // RowBordersOnly checks only its own node; it is not combined with
                // RowSelectorsOnly, and EntireRow has its own case below.
                case Infragistics.Win.UltraWinGrid.RowSizingArea.RowBordersOnly:
                    this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY, true);
                    break;
                // EntireRow is the final case. With no default branch, a value outside the four
                // listed ones leaves the row sizing area nodes unchanged.
                case Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow:
                    this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_ENTIREROW, true);
                    break;
            }
            #endregion Sizing RowSelectors and Rows

            #region Fixed Rows

            // FixedRowIndicator
            if (fromGrid.DisplayLayout.Override.FixedRowIndicator == Infragistics.Win.UltraWinGrid.FixedRowIndicator.Default)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FixedRowIndicator == Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON, true);
            else if (fromGrid.DisplayLayout.Override.FixedRowIndicator == Infragistics.Win.UltraWinGrid.FixedRowIndicator.None)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE, true);

            // FixedRowSortOrder
            if (fromGrid.DisplayLayout.Override.FixedRowSortOrder == Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Default)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FixedRowSortOrder == Infragistics.Win.UltraWinGrid.FixedRowSortOrder.FixOrder)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER, true);
            else if (fromGrid.DisplayLayout.Override.FixedRowSortOrder == Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED, true);

            // FixedRowStyle
            if (fromGrid.DisplayLayout.Override.FixedRowStyle == Infragistics.Win.UltraWinGrid.FixedRowStyle.Default)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.FixedRowStyle == Infragistics.Win.UltraWinGrid.FixedRowStyle.Bottom)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM, true);
            else if (fromGrid.DisplayLayout.Override.FixedRowStyle == Infragistics.Win.UltraWinGrid.FixedRowStyle.Top)
                this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP, true);
            #endregion Fixed Rows

            #region Summaries

            // AllowRowSummaries
            if (fromGrid.DisplayLayout.Override.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.Default)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE, true);
            else if (fromGrid.DisplayLayout.Override.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.False)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE, true);
            else if (fromGrid.DisplayLayout.Override.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY, true);
            else if (fromGrid.DisplayLayout.Override.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummaryBasedOnDataType)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE, true);
            else if (fromGrid.DisplayLayout.Override.AllowRowSummaries == Infragistics.Win.UltraWinGrid.AllowRowSummaries.True)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE, true);
            
            // GroupBySummaryDisplayStyle
            if (fromGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle == Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Default)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT, true);
            else if (fromGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle == Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCells)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS, true);
            else if (fromGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle == Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION, true);
            else if (fromGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle == Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text)
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT, true);

            // SummaryDisplayArea
            if (fromGrid.DisplayLayout.Override.SummaryDisplayArea == Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None)
            {
                // None stands alone, so only its node is checked here and no area bits are tested
                // in this branch.
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, true);
                // Every sibling of the None node is then explicitly unchecked, so area or Default
                // nodes left checked by an earlier fill of this tree do not stay checked next to
                // None.
                this.SetSiblingNodesCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false);
            }
            else if (fromGrid.DisplayLayout.Override.SummaryDisplayArea == Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default)
            {
                // Default is also treated as a single state: its node is checked and no area bits
                // are tested.
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, true);
                // Siblings of the Default node are unchecked for the same reason as in the None
                // branch, so only Default remains checked in the group.
                this.SetSiblingNodesCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, false);
            }
            else
            {
                // A combined value means neither None nor Default applies. Every node of the group
                // is cleared first so neither None, Default nor an area from an earlier fill stays
                // checked beside the area nodes set below.
                this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false);
                // This call clears only the siblings of the None node; the line above clears None
                // itself. Together they reset the whole group before any bit is tested.
                this.SetSiblingNodesCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false);

                // Each area is tested with a bitwise AND against its own flag, so one value can
                // check several nodes. For example, Bottom | TopFixed passes this test and the
                // TopFixed test, checks those two nodes, and leaves the other four cleared.
                if ((fromGrid.DisplayLayout.Override.SummaryDisplayArea & Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom) != 0)
                    this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM, true);
                // BottomFixed is tested on its own bit, independently of Bottom; when the value
                // has both flags, both nodes are checked.
                if ((fromGrid.DisplayLayout.Override.SummaryDisplayArea & Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed) != 0)
                    this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED, true);
                // GroupByRowsFooter is a separate flag from InGroupByRows below, so a value can
                // check either node, both, or neither.
                if ((fromGrid.DisplayLayout.Override.SummaryDisplayArea & Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter) != 0)
                    this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER, true);
                // InGroupByRows is tested the same way. A flag that is absent leaves its node as
                // the clearing step above left it, which is unchecked.
                if ((fromGrid.DisplayLayout.Override.SummaryDisplayArea & Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows) != 0)
                    this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS, true);
                // Top and TopFixed are tested like Bottom and BottomFixed. Bits outside the six
                // flags tested here check no node, so a value made only of such bits leaves the
                // whole group cleared.
                if ((fromGrid.DisplayLayout.Override.SummaryDisplayArea & Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Top) != 0)
                    this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP, true);
                // TopFixed is the last flag tested. Nothing after it unchecks nodes, so the nodes
                // checked in these six tests are the final state of the group.
                if ((fromGrid.DisplayLayout.Override.SummaryDisplayArea & Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed) != 0)
                    this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED, true);
            }

            #endregion Summaries

            #endregion UI Features

            #region Resetting
            // Clean up
            this.treeFeatures.Nodes.Override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            // Sort was set to ascending on the line above while events were still off. Events are
            // switched back on before the direct handler call below. That call does not depend on
            // them, because it is an ordinary method call rather than a raised event.
            this.treeFeatures.EventManager.AllEventsEnabled = true;
           
            // Apply the options of the outlook style group-by after restoring
            // the old group-by settings. This way, the outlook style options
            // will get preserved.
            //
            Infragistics.Win.UltraWinTree.UltraTreeNode outlookGroupByNode = this.treeFeatures.GetNodeByKey(FEATURENODE_OUTLOOKGROUPBY_ACTIVE);
            
            // GetNodeByKey is checked for null in case the tree has no node with this key. The
            // replay below is then skipped instead of being given a null node.
            if(outlookGroupByNode != null)
            {
                // A NodeEventArgs is built around the node so the handler receives the same
                // argument type it gets when the tree raises AfterCheck.
                Infragistics.Win.UltraWinTree.NodeEventArgs e = new Infragistics.Win.UltraWinTree.NodeEventArgs(outlookGroupByNode);
                // dontSetDirtyOnTreeCheck is true only while this single replay runs; it is set
                // false again straight after the call.
                this.dontSetDirtyOnTreeCheck = true;
                // Tree events were off while the Outlook group-by node was set, so its AfterCheck
                // did not run at that point. Calling the handler directly, with treeFeatures as
                // the sender, runs that logic once, after every other node already reflects the
                // grid.
                this.treeFeatures_AfterCheck(this.treeFeatures, e);
                // The flag is lowered straight after the call. No try/finally surrounds the call,
                // so if the handler throws, dontSetDirtyOnTreeCheck stays true.
                this.dontSetDirtyOnTreeCheck = false;
            }


            #endregion Resetting
        }
        #endregion Setting/Restoring
     }
}

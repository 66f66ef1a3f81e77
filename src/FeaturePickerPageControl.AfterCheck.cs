/*
 * Handles the feature tree's AfterCheck event by turning each node's check into a layout setting,
 * written with the same value to both gridTemp and gridPreviewFeatures. On the first event it
 * builds treeNodeKeyMap from node keys to case numbers, and the switch then picks which property
 * to write. Two later passes deal with band and column nodes under the card view and fixed headers
 * branches, which are matched by ancestry and by the NodeInfo in the node's Tag rather than by the
 * map. While the grids are written, ignorePreviewGridPropertyChangedEvent is raised and afterwards
 * put back, and isInSummaryDisplayAreaProcessing stops the summary display area cases from
 * re-entering while they change other nodes' checks. Last, unless dontSetDirtyOnTreeCheck is set,
 * OnChange reports the change.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid.Design 
{
	#region FeaturePickerPageControl Class
	/// <summary>
	/// Summary description for FeaturePickerPageControl.
	/// </summary>
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
		#region Overrides of TreeNode/Editors (event handlers)

		/// <summary>
		/// Runs in a fixed order: build the key map if needed, return on a null node, raise the
		/// ignore flag, run the numbered case for the node's key, run the card view and fixed
		/// header passes, restore the flag, then call OnChange. Cases that change other nodes'
		/// checks (the summary display area cases) can raise this handler again from inside itself,
		/// so each step is written to cope with being re-entered while an outer call is still
		/// running.
		/// </summary>
		private void treeFeatures_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{	
			// only build the hashtable once
			if ( treeNodeKeyMap == null )
			{
				// Now that the nodes have been setup form the treenode keys to our node data objects 
				// so that we can quickly retrieve them during OnTreeNodeCheckedStateChanged processing
				//
				treeNodeKeyMap = new System.Collections.Hashtable( 336, .5f );
				// Each value is the case label that handles that key. For example,
				// FEATURENODE_OUTLOOKGROUPBY_ACTIVE maps to 0 and is handled by case 0. The number
				// here and the case label must change together. A key that is missing from the map
				// skips the switch entirely.
				treeNodeKeyMap.Add( FEATURENODE_OUTLOOKGROUPBY_ACTIVE							, 0 );
				treeNodeKeyMap.Add( FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX					, 1 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDHEADERS_ACTIVE								, 2 );
				treeNodeKeyMap.Add( FEATURENODE_AUTOFITCOLUMNS_ACTIVE							, 3 );
				treeNodeKeyMap.Add( FEATURENODE_SCROLLBOUNDS_FULLVIEW							, 4 );
				treeNodeKeyMap.Add( FEATURENODE_SCROLLBOUNDS_LASTROW							, 5 );
				treeNodeKeyMap.Add( FEATURENODE_SCROLLSTYLE_DEFERRED							, 6 );
				treeNodeKeyMap.Add( FEATURENODE_SCROLLSTYLE_IMMEDIATE							, 7 );
				// Entries 8 and 9 are single checkboxes whose check state decides the scroll
				// region limits in cases 8 and 9. By contrast, entries 4 to 7 each stand for one
				// fixed value.
				treeNodeKeyMap.Add( FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER							, 8 );
				treeNodeKeyMap.Add( FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER							, 9 );

				// Entries 10 to 12 each name one HeaderClickAction value. The case writes that
				// value without reading the check state.
				treeNodeKeyMap.Add( FEATURENODE_SORTING_DEFAULT									, 10 );
				treeNodeKeyMap.Add( FEATURENODE_SORTING_SINGLE									, 11 );
				treeNodeKeyMap.Add( FEATURENODE_SORTING_MULTI									, 12 );

				// Entries 13 to 65 cover the filtering options. Each run of entries matches one
				// Override property, with one number per enum value.
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ALLOW_DEFAULT							, 13 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ALLOW_YES								, 14 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ALLOW_NO								, 15 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ACTION_DEFAULT						, 16 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ACTION_APPEARANCES					, 17 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ACTION_HIDE							, 18 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_ACTION_DISABLE						, 19 );

				treeNodeKeyMap.Add( FEATURENODE_FILTERING_RANGE_DEFAULT							, 20 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_RANGE_ALLROWS							, 21 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_RANGE_SIBLINGROWS						, 22 );

				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERROW_DEFAULT						, 23 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERROW_FILTERROW					, 24 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERROW_HEADERICONS					, 25 );

				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT			, 26 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE				, 27 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED			, 28 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT				, 29 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO				, 30 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST		, 31 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR	, 32 );
				
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT		, 33 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN			, 34 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND	, 35 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND	, 36 );
				
				// In this run the DEFAULT key is 38, not the first number. Only the key-to-number
				// pairing matters, so the numbers within a run need not follow any particular
				// order.
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS			, 37 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT			, 38 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN	, 39 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH	, 40 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH	, 41 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH	, 42 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH			, 43 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS				, 44 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN		, 45 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO , 46 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN			, 47 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO	, 48 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE				, 49 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH				, 50 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS			, 51 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE			, 52 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH			, 53 );
				
				// Entries 54 to 58 map to the FilterClearButtonLocation values in cases 54 to 58.
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT		, 54 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN		, 55 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL		, 56 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW			, 57 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL	, 58 );

				// Entries 59 to 65 map to the FilterEvaluationTrigger values in cases 59 to 65.
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT				, 59 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE		, 60 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY			, 61 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL	, 62 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW	, 63 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL			, 64 );
				treeNodeKeyMap.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW			, 65 );

				// Entries 66 to 72 cover the merged cell settings: four MergedCellStyle values,
				// then three MergedCellContentArea values.
				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLSTYLE_DEFAULT							, 66 );
				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLSTYLE_ALWAYS							, 67 );
				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED					, 68 );
				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLSTYLE_NEVER							, 69 );

				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT					, 70 );
				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT				, 71 );
				treeNodeKeyMap.Add( FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT				, 72 );

				// Entries 73 to 77 map to the SupportDataErrorInfo values in cases 73 to 77.
				treeNodeKeyMap.Add( FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT					, 73 );
				treeNodeKeyMap.Add( FEATURENODE_IDATAERRORINFOSUPPORT_NONE						, 74 );
				treeNodeKeyMap.Add( FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY					, 75 );
				treeNodeKeyMap.Add( FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY					, 76 );
				treeNodeKeyMap.Add( FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS				, 77 );

				// Entry 78 is a single checkbox that shows or hides the add-new box. Entries 79 to
				// 87 are the nine AllowAddNew values.
				treeNodeKeyMap.Add( FEATURENODE_SHOWADDNEWBOX									, 78 );

				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_DEFAULT								, 79 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_YES									, 80 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_NO									, 81 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_TABREPEAT							, 82 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_TEMPLATETOP							, 83 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP						, 84 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM						, 85 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP					, 86 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM					, 87 );

				treeNodeKeyMap.Add( FEATURENODE_ALLOWDELETE_DEFAULT								, 88 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWDELETE_YES									, 89 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWDELETE_NO									, 90 );

				treeNodeKeyMap.Add( FEATURENODE_ALLOWUPDATE_DEFAULT								, 91 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWUPDATE_YES									, 92 );
				treeNodeKeyMap.Add( FEATURENODE_ALLOWUPDATE_NO									, 93 );

				// Entries 94 to 111 are three runs of six, for row, column and cell selection. All
				// three runs use the same SelectType values in the same order.
				treeNodeKeyMap.Add( FEATURENODE_SELECTROWS_DEFAULT								, 94 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTROWS_EXTENDED								, 95 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG						, 96 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTROWS_NONE									, 97 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTROWS_SINGLE								, 98 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTROWS_SINGLEAUTODRAG						, 99 );

				treeNodeKeyMap.Add( FEATURENODE_SELECTCOLUMNS_DEFAULT							, 100 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCOLUMNS_EXTENDED							, 101 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG					, 102 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCOLUMNS_NONE								, 103 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCOLUMNS_SINGLE							, 104 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG					, 105 );

				treeNodeKeyMap.Add( FEATURENODE_SELECTCELLS_DEFAULT								, 106 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCELLS_EXTENDED							, 107 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG					, 108 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCELLS_NONE								, 109 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCELLS_SINGLE								, 110 );
				treeNodeKeyMap.Add( FEATURENODE_SELECTCELLS_SINGLEAUTODRAG						, 111 );

				// Entries 112 to 127 cover column moving, swapping, sizing and sizing area, in
				// runs of four.
				treeNodeKeyMap.Add( FEATURENODE_COLUMNMOVING_DEFAULT							, 112 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNMOVING_NOTALLOWED							, 113 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNMOVING_WITHINBAND							, 114 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNMOVING_WITHINGROUP						, 115 );

				treeNodeKeyMap.Add( FEATURENODE_COLUMNSWAPPING_DEFAULT							, 116 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSWAPPING_NOTALLOWED						, 117 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSWAPPING_WITHINBAND						, 118 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSWAPPING_WITHINGROUP						, 119 );

				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZING_DEFAULT							, 120 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZING_FREE								, 121 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZING_NONE								, 122 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZING_SYNCHRONIZED						, 123 );

				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZINGAREA_DEFAULT						, 124 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY					, 125 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZINGAREA_CELLSONLY						, 126 );
				treeNodeKeyMap.Add( FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN					, 127 );

				// Entries 128 to 140 cover row selectors (three values), row sizing (six values)
				// and row sizing area (four values).
				treeNodeKeyMap.Add( FEATURENODE_SHOWROWSELECTORS_DEFAULT						, 128 );
				treeNodeKeyMap.Add( FEATURENODE_SHOWROWSELECTORS_YES							, 129 );
				treeNodeKeyMap.Add( FEATURENODE_SHOWROWSELECTORS_NO								, 130 );

				treeNodeKeyMap.Add( FEATURENODE_ROWSIZING_DEFAULT								, 131 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZING_AUTOFIXED								, 132 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZING_AUTOFREE								, 133 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZING_FIXED									, 134 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZING_FREE									, 135 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZING_SYNCHRONIZED							, 136 );

				treeNodeKeyMap.Add( FEATURENODE_ROWSIZINGAREA_DEFAULT							, 137 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY					, 138 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY					, 139 );
				treeNodeKeyMap.Add( FEATURENODE_ROWSIZINGAREA_ENTIREROW							, 140 );

				// Entries 141 to 149 map to case labels that carry no key comment. From this map,
				// 141 to 143 are the fixed row indicator, 144 to 146 the fixed row sort order, and
				// 147 to 149 the fixed row style.
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT				, 141 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON				, 142 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE				, 143 );

				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT				, 144 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER			, 145 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED				, 146 );

				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT					, 147 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM					, 148 );
				treeNodeKeyMap.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP						, 149 );

				// Entries 150 to 159 map to the AllowRowSummaries and GroupBySummaryDisplayStyle
				// cases, which likewise carry no key comment.
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT							, 150 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE							, 151 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE							, 152 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE					, 153 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY					, 154 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE	, 155 );

				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT					, 156 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS			, 157 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION, 158 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT						, 159 );

				// Entries 160 to 167 are eight keys that share a single case body. That body
				// combines them into one SummaryDisplayAreas value instead of writing one value
				// per key.
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE							, 160 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT						, 161 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM							, 162 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED					, 163 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER				, 164 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS					, 165 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP							, 166 );
				treeNodeKeyMap.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED						, 167 );
			}					

			// The map is built before this guard, so even a null node builds it. A null node
			// returns before the flag is touched and before OnChange, so no change is reported for
			// it.
			if ( e.TreeNode == null )
				return;
			
			// A nested call, raised by a check state set from this handler, finds the flag set
			// already and leaves it set for the outer call.
			bool wasIgnoringPreviewGridPropertyChangedEvent = ignorePreviewGridPropertyChangedEvent;
			// The try covers everything that writes to the grids, so the finally below restores
			// the flag however the switch or the passes exit.
			try
			{
				// Set while both grids are written, so the preview grid's property-changed
				// handling can skip changes made from here. The finally block puts it back even if
				// a case throws.
				ignorePreviewGridPropertyChangedEvent = true;												

				// The Key is tested first because a Hashtable indexer throws on a null key. A key
				// that is absent from the map yields null rather than throwing.
				object keyIndex = ( null != e.TreeNode.Key ) ? treeNodeKeyMap[e.TreeNode.Key] : null;

				// When keyIndex is null the switch is skipped, but the card view and fixed header
				// passes after it still run. Band and column nodes rely on that, because their
				// keys are not in the map.
				if ( null != keyIndex )
				switch ( (int)keyIndex )
				{
					#region Outlook and Excel Style Techniques

					// Outlook group-by toggles between OutlookGroupBy and Vertical for the whole
					// layout, and also enables or disables the dependent ShowGroupByBox node.
					case 0: //FEATURENODE_OUTLOOKGROUPBY_ACTIVE
						
						// If outlook is checked/unchecked then toggled the ShowGroupBybox node
						//
						UltraTreeNode groupByNode = treeFeatures.GetNodeByKey( FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX );
						// Enabled follows BoolFromCheckState, while the view style below tests for
						// CheckState.Checked exactly, so any state other than Checked gives
						// Vertical. The null test lets the case run even if the ShowGroupByBox
						// node is absent from the tree.
						if ( null != groupByNode )
							groupByNode.Enabled = Utility.BoolFromCheckState(e.TreeNode.CheckedState);

						// Set the ViewStyleBand property on the grid based on the checkstate of the nodes
						//
						this.gridTemp.DisplayLayout.ViewStyleBand = this.gridPreviewFeatures.DisplayLayout.ViewStyleBand = 
							(e.TreeNode.CheckedState == CheckState.Checked ) ?  ViewStyleBand.OutlookGroupBy : ViewStyleBand.Vertical;

						break;
					
					// The group-by box is hidden when the node is not checked. A checked node
					// gives Hidden = false, so the box shows.
					case 1: //FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX

						// In a chained assignment the right-most property is written first, and
						// the left one gets the same value as the assignment expression, not a
						// value read back from the right-hand grid. Every case below relies on
						// this to keep the two grids in step.
						this.gridPreviewFeatures.DisplayLayout.GroupByBox.Hidden = this.gridTemp.DisplayLayout.GroupByBox.Hidden = !Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						break;

					// Besides switching fixed headers on or off, this case enables or disables
					// each band child of the fixed headers node, so that per-band choices can only
					// be made while fixed headers are in use.
					case 2: //FEATURENODE_FIXEDHEADERS_ACTIVE
						// Set the UseFixedHeaders property on the grid based on the checkstate of the fixedHeaders checkbox node
						//
						this.gridPreviewFeatures.DisplayLayout.UseFixedHeaders = this.gridTemp.DisplayLayout.UseFixedHeaders = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						
						#region Update Fixed Header Band Nodes

						// Child enablement reads UseFixedHeaders back from gridTemp after the
						// write above, so it reflects the value just set.
						UltraTreeNode treeNode = treeFeatures.GetNodeByKey( FEATURENODE_FIXEDHEADERS );

						if ( null != treeNode )
						{
							foreach( UltraTreeNode child in treeNode.Nodes )
							{
								// Children are expected to carry a NodeInfo Tag. Only children
								// whose NodeData is a BandInfo change their Enabled state; any
								// other children are left as they are.
								NodeInfo nodeInfo = child.Tag as NodeInfo;

								if ( nodeInfo.NodeData is BandInfo )
									child.Enabled = this.gridTemp.DisplayLayout.UseFixedHeaders;
							}
						}
						#endregion //Update Fixed Header Band Nodes

						break;
					#endregion Outlook Style Techniques

					#region DisplayLayout Properties

					// Autofit is a single checkbox, so the grids take BoolFromCheckState of the
					// node directly.
					case 3: //FEATURENODE_AUTOFITCOLUMNS_ACTIVE	
						// Set the AutoFitColumns property on the grid based on the checkstate of the autoFitColumns checkbox node
						//
						this.gridPreviewFeatures.DisplayLayout.AutoFitColumns = this.gridTemp.DisplayLayout.AutoFitColumns = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						break;

					#region ScrollBounds & ScrollStyle
					
					// Cases 4 to 7 never read the check state: an uncheck writes the same
					// ScrollBounds or ScrollStyle value as a check. Which of the paired nodes
					// stays checked is left to the tree.
					case 4: //FEATURENODE_SCROLLBOUNDS_FULLVIEW
						// Set the ScrollBounds property on the grid based on the checkstate of the scrollBounds node
						//
						this.gridPreviewFeatures.DisplayLayout.ScrollBounds = this.gridTemp.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
						break;

					case 5: //FEATURENODE_SCROLLBOUNDS_LASTROW
						// Set the ScrollBounds property on the grid based on the checkstate of the scrollBounds node
						//
						this.gridPreviewFeatures.DisplayLayout.ScrollBounds = this.gridTemp.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
						break;

					// The deferred and immediate nodes both write ScrollStyle, so the later of two
					// events decides the value.
					case 6: //FEATURENODE_SCROLLSTYLE_DEFERRED
						// Set the ScrollStyle property on the grid based on the checkstate of the scrollStyleDeferred node
						//
						this.gridPreviewFeatures.DisplayLayout.ScrollStyle = this.gridTemp.DisplayLayout.ScrollStyle = ScrollStyle.Deferred;
						break;

					case 7: //FEATURENODE_SCROLLSTYLE_IMMEDIATE
						// Set the ScrollStyle property on the grid based on the checkstate of the scrollStyleImmediate node
						//
						this.gridPreviewFeatures.DisplayLayout.ScrollStyle = this.gridTemp.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
						break;

					#endregion ScrollBounds & ScrollStyle

					#region Scroll Region Splitters

					// Unchecked caps both grids at one row scroll region. Checked resets the limit
					// to its default, but only if gridTemp currently holds 1. For example, a limit
					// of 3 set elsewhere survives a check; unchecking sets it to 1; checking again
					// resets it.
					case 8: //FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER

						// Set the MaxRowScrollRegions property on the grid based on the checkstate of the showRowSplitter node
						//
						if ( false == Utility.BoolFromCheckState(e.TreeNode.CheckedState) )
							this.gridTemp.DisplayLayout.MaxRowScrollRegions = this.gridPreviewFeatures.DisplayLayout.MaxRowScrollRegions = 1;
						else if ( 1 == this.gridTemp.DisplayLayout.MaxRowScrollRegions )
						{
							// Both grids are reset separately, because a reset method has no value
							// to chain the way the assignments do. Only gridTemp's current value
							// is tested, on the basis that the two grids hold the same value.
							this.gridTemp.DisplayLayout.ResetMaxRowScrollRegions();
							this.gridPreviewFeatures.DisplayLayout.ResetMaxRowScrollRegions();
						}
						
						break;

					// The column splitter follows the same rule as the row splitter above, applied
					// to MaxColScrollRegions: 1 when unchecked, reset to the default when checked
					// and currently 1.
					case 9: //FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER

						// Set the MaxColScrollRegions property on the grid based on the checkstate of the showColSplitter node
						//
						if ( false == Utility.BoolFromCheckState(e.TreeNode.CheckedState) )
							this.gridTemp.DisplayLayout.MaxColScrollRegions = this.gridPreviewFeatures.DisplayLayout.MaxColScrollRegions = 1;
						else if ( 1 == this.gridTemp.DisplayLayout.MaxColScrollRegions )
						{
							this.gridTemp.DisplayLayout.ResetMaxColScrollRegions();
							this.gridPreviewFeatures.DisplayLayout.ResetMaxColScrollRegions();
						}
						break;

					#endregion Scroll Region Splitters

					#region Sorting

					// Like the scroll cases, the sorting cases write a fixed HeaderClickAction
					// whatever the check state, so unchecking a sorting node also applies its
					// value.
					case 10: //FEATURENODE_SORTING_DEFAULT
						// Set the HeaderClickAction property on the grid based on the checkstate of the sortingNoSort node
						//
						this.gridTemp.DisplayLayout.Override.HeaderClickAction = this.gridPreviewFeatures.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default;
						break;

					case 11: //FEATURENODE_SORTING_SINGLE
						// Set the HeaderClickAction property on the grid based on the checkstate of the sortingSingle node
						//
						this.gridTemp.DisplayLayout.Override.HeaderClickAction = this.gridPreviewFeatures.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
						break;

					case 12: //FEATURENODE_SORTING_MULTI
						// Set the HeaderClickAction property on the grid based on the checkstate of the sortingMulti node
						//
						this.gridTemp.DisplayLayout.Override.HeaderClickAction = this.gridPreviewFeatures.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
						break;

					#endregion Sorting

					#region Filtering

					// From here on the chains put gridTemp on the left, so the preview grid is
					// written first and gridTemp receives the same value. AllowRowFiltering takes
					// a DefaultableBoolean, with Default, True and False coming from the three
					// allow nodes.
					case 13: //FEATURENODE_FILTERING_ALLOW_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowRowFiltering = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.Default;
						break;

					case 14: //FEATURENODE_FILTERING_ALLOW_YES
						this.gridTemp.DisplayLayout.Override.AllowRowFiltering = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
						break;

					case 15: //FEATURENODE_FILTERING_ALLOW_NO
						this.gridTemp.DisplayLayout.Override.AllowRowFiltering = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
						break;

					// Cases 16 to 19 pick the RowFilterAction, the effect applied to rows that are
					// filtered out.
					case 16: //FEATURENODE_FILTERING_ACTION_DEFAULT
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.Default;
						break;

					case 17: //FEATURENODE_FILTERING_ACTION_APPEARANCES
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly;
						break;

					case 18: //FEATURENODE_FILTERING_ACTION_HIDE
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows;
						break;

					case 19: //FEATURENODE_FILTERING_ACTION_DISABLE
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.DisableFilteredOutRows;
						break;

					// Cases 20 to 22 pick the RowFilterMode, meaning whether filtering spans all
					// rows in a band or only sibling rows.
					case 20: //FEATURENODE_FILTERING_RANGE_DEFAULT
						this.gridTemp.DisplayLayout.Override.RowFilterMode = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterMode = RowFilterMode.Default;
						break;

					case 21: //FEATURENODE_FILTERING_RANGE_ALLROWS
						this.gridTemp.DisplayLayout.Override.RowFilterMode = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
						break;

					case 22: //FEATURENODE_FILTERING_RANGE_SIBLINGROWS
						this.gridTemp.DisplayLayout.Override.RowFilterMode = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterMode = RowFilterMode.SiblingRowsOnly;
						break;

					// Cases 23 to 25 pick the FilterUIType: the default, a filter row, or header
					// icons.
					case 23: //FEATURENODE_FILTERING_FILTERROW_DEFAULT
						this.gridTemp.DisplayLayout.Override.FilterUIType = this.gridPreviewFeatures.DisplayLayout.Override.FilterUIType = FilterUIType.Default;
						break;

					case 24: //FEATURENODE_FILTERING_FILTERROW_FILTERROW
						this.gridTemp.DisplayLayout.Override.FilterUIType = this.gridPreviewFeatures.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
						break;

					case 25: //FEATURENODE_FILTERING_FILTERROW_HEADERICONS
						this.gridTemp.DisplayLayout.Override.FilterUIType = this.gridPreviewFeatures.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
						break;

					// Cases 26 to 32 pick one of seven FilterOperandStyle values. As with every
					// option case, the value is written regardless of the check state.
					case 26: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default;
						break;

					case 27: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.None;
						break;

					case 28: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Disabled;
						break;

					case 29: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Edit;
						break;

					case 30: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo;
						break;
					
					case 31: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.DropDownList;
						break;
					
					case 32: //FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
						break;

					// Cases 33 to 36 pick the FilterOperatorLocation for the operator UI relative
					// to the operand.
					case 33: //FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default;
						break;

					case 34: //FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
						break;

					case 35: //FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.AboveOperand;
						break;

					case 36: //FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
						break;

					// Cases 37 to 53 pick the FilterOperatorDefaultValue. The numbering follows
					// the map, which is why Contains (37) comes before Default (38).
					case 37: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
						break;

					case 38: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Default;
						break;

					case 39: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotContain;
						break;

					case 40: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotEndWith;
						break;

					case 41: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotMatch;
						break;

					case 42: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotStartWith;
						break;

					case 43: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.EndsWith;
						break;

					case 44: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
						break;

					case 45: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThan;
						break;

					case 46: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
						break;

					case 47: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.LessThan;
						break;

					case 48: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.LessThanOrEqualTo;
						break;

					case 49: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Like;
						break;

					case 50: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Match;
						break;

					case 51: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.NotEquals;
						break;

					case 52: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.NotLike;
						break;

					case 53: //FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith;
						break;

					// Cases 54 to 58 pick the FilterClearButtonLocation.
					case 54: //FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Default;
						break;

					case 55: //FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden;
						break;

					case 56: //FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
						break;

					case 57: //FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Row;
						break;

					case 58: //FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
						break;

					// Cases 59 to 65 pick the FilterEvaluationTrigger, meaning when a filter is
					// applied.
					case 59: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.Default;
						break;
					
					case 60: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
						break;

					case 61: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKey;
						break;

					case 62: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKeyOrLeaveCell;
						break;

					case 63: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKeyOrLeaveRow;
						break;

					case 64: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnLeaveCell;
						break;
					
					case 65: //FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnLeaveRow;
						break;

					#endregion Filtering

					#region Merged Cells

					// Cases 66 to 69 pick the MergedCellStyle. Cases 70 to 72 then pick where
					// merged cell content is drawn.
					case 66: //FEATURENODE_MERGEDCELLSTYLE_DEFAULT
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Default;
						break;

					case 67: //FEATURENODE_MERGEDCELLSTYLE_ALWAYS
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
						break;

					case 68: //FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.OnlyWhenSorted;
						break;

					case 69: //FEATURENODE_MERGEDCELLSTYLE_NEVER
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Never;
						break;

					case 70: //FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT
						this.gridTemp.DisplayLayout.Override.MergedCellContentArea = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.Default;
						break;

					case 71: //FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT
						this.gridTemp.DisplayLayout.Override.MergedCellContentArea = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VirtualRect;
						break;

					case 72: //FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT
						this.gridTemp.DisplayLayout.Override.MergedCellContentArea = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VisibleRect;
						break;

					#endregion Merged Cells

					#region IDataErrorInfoSupport

					// Cases 73 to 77 pick how the grid uses IDataErrorInfo: not at all, for cells,
					// for rows, or for both.
					case 73: //FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.Default;
						break;

					case 74: //FEATURENODE_IDATAERRORINFOSUPPORT_NONE
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.None;
						break;

					case 75: //FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.CellsOnly;
						break;

					case 76: //FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsOnly;
						break;

					case 77: //FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
						break;

					#endregion IDataErrorInfoSupport

					#region AddNew

					// Like the group-by box, the add-new box is hidden when the node is not
					// checked.
					case 78: //FEATURENODE_SHOWADDNEWBOX

						this.gridPreviewFeatures.DisplayLayout.AddNewBox.Hidden = this.gridTemp.DisplayLayout.AddNewBox.Hidden = !Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						break;

					// Cases 79 to 87 pick one of nine AllowAddNew values, including the template
					// and fixed add-row forms.
					case 79: //FEATURENODE_ALLOWADDNEW_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.Default;
						break;

					case 80: //FEATURENODE_ALLOWADDNEW_YES
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
						break;

					case 81: //FEATURENODE_ALLOWADDNEW_NO
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
						break;

					case 82: //FEATURENODE_ALLOWADDNEW_TABREPEAT
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TabRepeat;
						break;

					case 83: //FEATURENODE_ALLOWADDNEW_TEMPLATETOP
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTop;
						break;

					case 84: //FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTopWithTabRepeat;
						break;

					case 85: //FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
						break;
					
					case 86: //FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
						break;
					
					case 87: //FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnBottom;
						break;

					#endregion AddNew

					#region AllowDelete

					// The AllowDelete and AllowUpdate cases (88 to 93) use DefaultableBoolean,
					// with Default, True and False coming from their three nodes.
					case 88: //FEATURENODE_ALLOWDELETE_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowDelete = this.gridPreviewFeatures.DisplayLayout.Override.AllowDelete = DefaultableBoolean.Default;
						break;

					case 89: //FEATURENODE_ALLOWDELETE_YES
						this.gridTemp.DisplayLayout.Override.AllowDelete = this.gridPreviewFeatures.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
						break;

					case 90: //FEATURENODE_ALLOWDELETE_NO
						this.gridTemp.DisplayLayout.Override.AllowDelete = this.gridPreviewFeatures.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
						break;

					#endregion AllowDelete

					#region AllowUpdate

					case 91: //FEATURENODE_ALLOWUPDATE_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowUpdate = this.gridPreviewFeatures.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.Default;
						break;

					case 92: //FEATURENODE_ALLOWUPDATE_YES
						this.gridTemp.DisplayLayout.Override.AllowUpdate = this.gridPreviewFeatures.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
						break;

					case 93: //FEATURENODE_ALLOWUPDATE_NO
						this.gridTemp.DisplayLayout.Override.AllowUpdate = this.gridPreviewFeatures.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
						break;

					#endregion AllowUpdate

					#region RowSelectType

					// Cases 94 to 111 set SelectTypeRow, SelectTypeCol and SelectTypeCell from the
					// same six SelectType values. Only the target property differs between the
					// three runs.
					case 94: //FEATURENODE_SELECTROWS_DEFAULT
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.Default;
						break;

					case 95: //FEATURENODE_SELECTROWS_EXTENDED
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
						break;

					case 96: //FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
						break;

					case 97: //FEATURENODE_SELECTROWS_NONE
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.None;
						break;

					case 98: //FEATURENODE_SELECTROWS_SINGLE
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
						break;

					case 99: //FEATURENODE_SELECTROWS_SINGLEAUTODRAG
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.SingleAutoDrag;
						break;

					#endregion RowSelectType

					#region Column Select Type

					case 100: //FEATURENODE_SELECTCOLUMNS_DEFAULT
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.Default;
						break;

					case 101: //FEATURENODE_SELECTCOLUMNS_EXTENDED
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.Extended;
						break;

					case 102: //FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag;
						break;

					case 103: //FEATURENODE_SELECTCOLUMNS_NONE
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.None;
						break;

					case 104: //FEATURENODE_SELECTCOLUMNS_SINGLE
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.Single;
						break;

					case 105: //FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.SingleAutoDrag;
						break;

					#endregion Column Select Type

					#region CellSelectType

					case 106: //FEATURENODE_SELECTCELLS_DEFAULT
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.Default;
						break;

					case 107: //FEATURENODE_SELECTCELLS_EXTENDED
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
						break;

					case 108: //FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
						break;

					case 109: //FEATURENODE_SELECTCELLS_NONE
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.None;
						break;

					case 110: //FEATURENODE_SELECTCELLS_SINGLE
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
						break;

					case 111: //FEATURENODE_SELECTCELLS_SINGLEAUTODRAG
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.SingleAutoDrag;
						break;

					#endregion CellSelectType

					#region AllowColMoving

					// Cases 112 to 119 pick the AllowColMoving and AllowColSwapping values. Each
					// has its own enum, with the same four members.
					case 112: //FEATURENODE_COLUMNMOVING_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.Default;
						break;

					case 113: //FEATURENODE_COLUMNMOVING_NOTALLOWED
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
						break;

					case 114: //FEATURENODE_COLUMNMOVING_WITHINBAND
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
						break;

					case 115: //FEATURENODE_COLUMNMOVING_WITHINGROUP
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup;
						break;

					#endregion AllowColMoving

					#region AllowColSwapping

					case 116: //FEATURENODE_COLUMNSWAPPING_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.Default;
						break;

					case 117: //FEATURENODE_COLUMNSWAPPING_NOTALLOWED
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
						break;

					case 118: //FEATURENODE_COLUMNSWAPPING_WITHINBAND
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
						break;

					case 119: //FEATURENODE_COLUMNSWAPPING_WITHINGROUP
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinGroup;
						break;

					#endregion AllowColSwapping

					#region AllowColSizing

					// Cases 120 to 127 pick how columns may be resized and which area of a column
					// accepts the resize drag.
					case 120: //FEATURENODE_COLUMNSIZING_DEFAULT
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.Default;
						break;

					case 121: //FEATURENODE_COLUMNSIZING_FREE
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
						break;

					case 122: //FEATURENODE_COLUMNSIZING_NONE
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
						break;

					case 123: //FEATURENODE_COLUMNSIZING_SYNCHRONIZED
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
						break;

					#endregion AllowColSizing

					#region ColumnSizingArea

					case 124: //FEATURENODE_COLUMNSIZINGAREA_DEFAULT
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.Default;
						break;

					case 125: //FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.HeadersOnly;
						break;

					case 126: //FEATURENODE_COLUMNSIZINGAREA_CELLSONLY
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.CellsOnly;
						break;
					
					case 127: //FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
						break;

					#endregion ColumnSizingArea

					#region RowSelectors

					// RowSelectors is a DefaultableBoolean picked from three nodes, not a
					// checkbox, so it does not read the check state.
					case 128: //FEATURENODE_SHOWROWSELECTORS_DEFAULT

						this.gridTemp.DisplayLayout.Override.RowSelectors = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectors = DefaultableBoolean.Default;
						break;

					case 129: //FEATURENODE_SHOWROWSELECTORS_YES
						this.gridTemp.DisplayLayout.Override.RowSelectors = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
						break;

					case 130: //FEATURENODE_SHOWROWSELECTORS_NO
						this.gridTemp.DisplayLayout.Override.RowSelectors = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
						break;

					#endregion RowSelectors

					#region RowSizing

					// Cases 131 to 140 pick the RowSizing mode and the RowSizingArea that accepts
					// the resize drag.
					case 131: //FEATURENODE_ROWSIZING_DEFAULT
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Default;
						break;

					case 132: //FEATURENODE_ROWSIZING_AUTOFIXED
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.AutoFixed;
						break;

					case 133: //FEATURENODE_ROWSIZING_AUTOFREE
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
						break;

					case 134: //FEATURENODE_ROWSIZING_FIXED
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
						break;

					case 135: //FEATURENODE_ROWSIZING_FREE
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Free;
						break;

					case 136: //FEATURENODE_ROWSIZING_SYNCHRONIZED
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Synchronized;
						break;

					#endregion RowSizing

					#region RowSizingArea

					case 137: //FEATURENODE_ROWSIZINGAREA_DEFAULT
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.Default;
						break;

					case 138: //FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.RowSelectorsOnly;
						break;

					case 139: //FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.RowBordersOnly;
						break;

					case 140: //FEATURENODE_ROWSIZINGAREA_ENTIREROW
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.EntireRow;
						break;
					
					#endregion RowSizingArea

					#region FixedRowIndicator
					
					// Per the map, cases 141 to 143 belong to the FIXEDROWS_FIXEDROWINDICATOR keys
					// (default, button, none).
					case 141:
						this.gridTemp.DisplayLayout.Override.FixedRowIndicator = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Default;
						break;

					case 142:
						this.gridTemp.DisplayLayout.Override.FixedRowIndicator = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
						break;

					case 143:
						this.gridTemp.DisplayLayout.Override.FixedRowIndicator = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
						break;

					#endregion FixedRowIndicator

					#region FixedRowSortOrder

					// Per the map, cases 144 to 146 belong to the FIXEDROWS_FIXEDROWSORTORDER keys
					// (default, fix order, sorted).
					case 144:
						this.gridTemp.DisplayLayout.Override.FixedRowSortOrder = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Default;
						break;

					case 145:
						this.gridTemp.DisplayLayout.Override.FixedRowSortOrder = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.FixOrder;
						break;

					case 146:
						this.gridTemp.DisplayLayout.Override.FixedRowSortOrder = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
						break;

					#endregion FixedRowSortOrder

					#region FixedRowStyle
					// Per the map, cases 147 to 149 belong to the FIXEDROWS_FIXEDROWSTYLE keys
					// (default, bottom, top).
					case 147:
						this.gridTemp.DisplayLayout.Override.FixedRowStyle = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Default;
						break;

					case 148:
						this.gridTemp.DisplayLayout.Override.FixedRowStyle = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Bottom;
						break;
					
					case 149:
						this.gridTemp.DisplayLayout.Override.FixedRowStyle = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Top;
						break;

					#endregion FixedRowStyle

					#region AllowRowSummaries

					// Per the map, cases 150 to 155 belong to the SUMMARIES_ALLOWROWSUMMARIES
					// keys, in the same order as the enum values written here.
					case 150:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.Default;
						break;

					case 151:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
						break;

					case 152:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
						break;

					case 153:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
						break;
					
					case 154:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
						break;
					
					case 155:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummaryBasedOnDataType;
						break;
	
					#endregion AllowRowSummaries

					#region GroupBySummaryDisplayStyle

					// Per the map, cases 156 to 159 belong to the
					// SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE keys.
					case 156:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Default;
						break;

					case 157:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCells;
						break;

					case 158:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
						break;

					case 159:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text;
						break;

					#endregion GroupBySummaryDisplayStyle

					#region SummaryDisplayArea (eight node checking case logic)

					// SummaryDisplayAreas is a combination of flags, so the eight nodes act as a
					// group. None and Default each stand alone, while the other six can be checked
					// together. The case keeps the tree in that shape and then rebuilds the grid
					// value from every node's current state, not just from the node that changed.
					case 160: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE
					case 161: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT
					case 162: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM
					case 163: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED
					case 164: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER
					case 165: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS
					case 166: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP
					case 167: //FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED

						// The check changes made below raise this handler again for other area
						// nodes. Those nested calls stop here, so only the outer call computes the
						// value. A nested call still leaves the switch and goes on through the
						// card view and fixed header passes and OnChange.
						if ( this.isInSummaryDisplayAreaProcessing )
							break;

						try
						{	
							// The guard is set inside the try and cleared in the finally, so an
							// exception cannot leave it set and block every later area edit.
							this.isInSummaryDisplayAreaProcessing = true;

							if ( null != e.TreeNode )
							{
								// None and Default each exclude all the other area nodes. Checking
								// either one clears the rest of the group through
								// SetSiblingNodesCheckedState with false.
								if ( e.TreeNode.Key == FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE ||
									 e.TreeNode.Key == FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT )
								{
									// Only a check clears the siblings. Unchecking None or Default
									// directly changes no other node; the recompute below then
									// falls through to the six flags, and if none of them is
									// checked, None is checked again.
									if ( e.TreeNode.CheckedState == CheckState.Checked )
										this.SetSiblingNodesCheckedState( e.TreeNode.Key, false);
								}
								else
								{
									// A change to any of the six flag nodes, checked or unchecked,
									// clears None and Default so the flags can combine. These
									// calls re-enter the handler, and the guard above turns those
									// nested calls away.
									this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false);
									this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, false);
								}

								// The value is read from the tree in order of priority: None wins,
								// then Default, and only otherwise are the six flags ORed together
								// starting from None. Each GetNodeByKey result is used without a
								// null test, so all eight keys must exist in the tree.
								SummaryDisplayAreas summaryDisplayArea = SummaryDisplayAreas.None;
            
								if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE ).CheckedState == CheckState.Checked )
									summaryDisplayArea = SummaryDisplayAreas.None;
								else if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT ).CheckedState == CheckState.Checked )
									summaryDisplayArea = SummaryDisplayAreas.Default;
								else
								{
									// Example: with Bottom and TopFixed checked and None and
									// Default clear, the result is Bottom | TopFixed, and both
									// grids show summaries in those two places.
									if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM ).CheckedState == CheckState.Checked )
										summaryDisplayArea |= SummaryDisplayAreas.Bottom;
						
									if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED ).CheckedState == CheckState.Checked )
										summaryDisplayArea |= SummaryDisplayAreas.BottomFixed;
						
									if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER ).CheckedState == CheckState.Checked )
										summaryDisplayArea |= SummaryDisplayAreas.GroupByRowsFooter;
						
									if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS ).CheckedState == CheckState.Checked )
										summaryDisplayArea |= SummaryDisplayAreas.InGroupByRows;
						
									if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP ).CheckedState == CheckState.Checked )
										summaryDisplayArea |= SummaryDisplayAreas.Top;
						
									if ( this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED ).CheckedState == CheckState.Checked )
										summaryDisplayArea |= SummaryDisplayAreas.TopFixed;
								}

								// Both grids take the same computed value. It is written in two
								// statements, so the guard flag stays set across both writes.
								this.gridTemp.DisplayLayout.Override.SummaryDisplayArea = summaryDisplayArea;
								this.gridPreviewFeatures.DisplayLayout.Override.SummaryDisplayArea = summaryDisplayArea;

								// If no area is left selected, None is checked again so the group
								// never shows an empty choice. For example, unchecking the last
								// checked flag node, Top, gives None, and the None node is
								// rechecked; the nested event it raises is stopped by the guard.
								if ( summaryDisplayArea == SummaryDisplayAreas.None )
									this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, true);
							}
						}
						finally
						{
							// Clearing the guard lets the next user change to an area node run the
							// full logic again.
							this.isInSummaryDisplayAreaProcessing = false;
						}

						break;
						#endregion SummaryDisplayArea  (eight node checking case logic)

					#endregion Summaries
				}

				// This pass runs after the switch for every non-null node, whether or not it had a
				// case. It reacts only to nodes that lie below the card view node.
				UltraTreeNode cardViewNode = this.treeFeatures.GetNodeByKey( FEATURENODE_CARDVIEW );
				if ( null != cardViewNode && cardViewNode.IsAncestorOf( e.TreeNode ) )
				{
					// A checked band switches to card view and disables its own child nodes.
					// Unchecking enables them again.
					foreach ( UltraTreeNode child in e.TreeNode.Nodes )
						child.Enabled = ! Utility.BoolFromCheckState( e.TreeNode.CheckedState );

					// The Tag is cast directly, so nodes under the card view branch are expected
					// to carry a NodeInfo. Only a node whose NodeData is a BandInfo changes a
					// band.
					BandInfo bandInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as BandInfo;
					if ( null != bandInfo )
					{
						try
						{	
							// The band index from BandInfo selects the same band in both grids.
							// The empty catch drops any exception from the indexing or the writes,
							// and the rest of the block is then skipped for this band.
							this.gridTemp.DisplayLayout.Bands[ bandInfo.BandIndex ].CardView = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
							this.gridPreviewFeatures.DisplayLayout.Bands[ bandInfo.BandIndex ].CardView = Utility.BoolFromCheckState(e.TreeNode.CheckedState);

							// The fixed header node for the band is looked up by a key built from
							// gridTemp's band, so a card view change can update the matching node
							// under the fixed headers branch.
							UltraTreeNode fixedHeaderTriggerNode = this.treeFeatures.GetNodeByKey( 
								this.GetFixedHeaderBandTreeNodeKey( this.gridTemp.DisplayLayout.Bands[ bandInfo.BandIndex ] ) );

							if ( null != fixedHeaderTriggerNode )
							{
								// A root band (no ParentBand) may fix its header only when fixed
								// headers are on for the layout and the band is not in card view.
								// A child band needs only to be out of card view. Example: with
								// UseFixedHeaders false, the root band's node stays disabled even
								// after card view is turned off.
								if ( null == this.gridTemp.DisplayLayout.Bands[bandInfo.BandIndex].ParentBand )
									fixedHeaderTriggerNode.Enabled = this.gridTemp.DisplayLayout.UseFixedHeaders == true && ! this.gridTemp.DisplayLayout.Bands[bandInfo.BandIndex].CardView;
								else
									fixedHeaderTriggerNode.Enabled = false == this.gridTemp.DisplayLayout.Bands[bandInfo.BandIndex].CardView;
							}
						}
						catch {}
					}
				}

				// This second pass applies per-band and per-column header fixing for any node
				// below the fixed headers node. It also runs after case 2 when the node that
				// changed is one of these.
				UltraTreeNode fixedHeadersNode = this.treeFeatures.GetNodeByKey( FEATURENODE_FIXEDHEADERS );
				if ( null != fixedHeadersNode && fixedHeadersNode.IsAncestorOf( e.TreeNode ) )
				{
					// A band node fixes or unfixes that band's header in both grids. Exceptions
					// are dropped by the empty catch, as in the card view pass.
					BandInfo bandInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as BandInfo;
					if ( null != bandInfo )
					{
						try
						{	
							this.gridTemp.DisplayLayout.Bands[ bandInfo.BandIndex ].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
							this.gridPreviewFeatures.DisplayLayout.Bands[ bandInfo.BandIndex ].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						}
						catch {}
					}

					// A column node is found by its BandIndex and ColumnIndex, and that column's
					// header is fixed or unfixed in both grids.
					ColumnInfo columnInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as ColumnInfo;
					if ( null != columnInfo )
					{
						try
						{	
							this.gridTemp.DisplayLayout.Bands[ columnInfo.BandIndex ].Columns[ columnInfo.ColumnIndex ].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
							this.gridPreviewFeatures.DisplayLayout.Bands[ columnInfo.BandIndex ].Columns[ columnInfo.ColumnIndex ].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						}
						catch {}
					}
				}
			}
			finally
			{
				// Put back in finally, so the preview grid's property-changed handling resumes even
				// after an exception in a case.
				ignorePreviewGridPropertyChangedEvent = wasIgnoringPreviewGridPropertyChangedEvent;
			}

			// OnChange runs after the ignore flag is restored, and only if no exception left the
			// try. While dontSetDirtyOnTreeCheck is true, check changes reach the grids but are
			// not reported. Each nested call raised from within this handler reaches this line
			// too.
			if ( false == dontSetDirtyOnTreeCheck )
				this.OnChange( EventArgs.Empty );
		}
		#endregion Overrides of TreeNode/Editors (event handlers)
	}
	#endregion FeaturePickerPageControl Class
}

/*
 * Builds, once per control, the feature tree on the feature picker page. Top-level feature
 * categories hold bold sub-groups, and the leaves are drawn as check boxes or option buttons. Each
 * node is added under a FEATURENODE_ key constant, with its label from a FeaturePicker_Node_
 * resource, and its Tag gets a NodeInfo built from a matching FeaturePicker_Desc_ resource, a null
 * second argument and a flag. That flag is false on every category and group node and true on
 * every selectable leaf. Six categories, and several filter groups, are added only when the
 * designed type is UltraGrid or derives from it, so a drop-down gets a smaller tree. The
 * featuresAddedToTree field guards the method and is set only after the last node, so a second
 * call returns at once.
 */
#region Using directives

using System;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid.Design;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
		#region InitializeTreeWithFeatures

		// move this code into this method so the tree nodes are only
		// loaded when this tab is actually part of the TabControl. Adding the
		// nodes dynamically slows the InitializeComponent call considerably
		//
		private void InitializeTreeWithFeatures()
		{
			// Once the tree is filled, repeat calls do nothing and add no duplicates. The flag is
			// set only at the very end of the method, after the last Summaries leaf. So it means
			// every node is present, not just that building started.
			if (true == this.featuresAddedToTree)
				return;

			// Add a bit of spacing above the nodes since we
			// add a separator above them. But this should really
			// go into a separate overwritable method since this
			// appearance should be persisted with the designer
			// instance.
			//
			this.treeFeatures.NodeLevelOverrides[0].NodeSpacingBefore = 4;

			// Three reusable cursors track depth: tempNode holds the current top-level category,
			// tempNode2 a child group or child leaf, and tempNode3 a grandchild leaf. Every Add
			// overwrites one of them, so any code inserted between sections sees the node added
			// most recently at that depth, not necessarily the one its nearby comment names. Nodes
			// already added stay in the tree when a cursor moves on; only the variable is reused.
			UltraTreeNode tempNode, tempNode2,tempNode3;			

			// Card-view
			//
			bool  gridIsDesigned = typeof( UltraGrid ).IsAssignableFrom( typeOfGridBeingDesigned );

			// IsAssignableFrom is true for UltraGrid itself and for any type derived from it. It
			// is false for an unrelated type and for a null Type, so a null
			// typeOfGridBeingDesigned hides every gated section. The result is computed once and
			// reused by each later check, so all gated sections agree about which kind of control
			// is being designed.
			if ( gridIsDesigned ) // Appearing only for UltraGrids, but not for UltraDropDowns since a DropDown doesn't have a Card-view
			{
				//
				tempNode = treeFeatures.Nodes.Add( FEATURENODE_CARDVIEW, SR.GetString( "FeaturePicker_Node_CardView" ) );
				// Along with the level-0 spacing set above, which applies to this and every other
				// top-level node, each category is made bold. Later categories repeat the same
				// bold-plus-image-reset setup line for line, so a new category should copy the
				// whole block to look the same.
				tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				
				// Clear any picture that was used so far...
				tempNode.Override.NodeAppearance.Image = 0;
				// Image is set to 0 on both the normal and the selected appearance, so the
				// category is set up the same way whether or not it is the selected node. Only
				// top-level nodes get this reset; groups and leaves lower down never touch Image.
				tempNode.Override.SelectedNodeAppearance.Image = 0;

				// Card view has no children, so this category node is also the only place its
				// description lives. Like every category and group node in this method, it passes
				// false as the third NodeInfo argument and null as the second.
				tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_CardView" ), null, false );
			}
			

			// Outlook-Group-By Rows
			//
			if ( gridIsDesigned ) // Appearing only for UltraGrids, but not for UltraDropDowns since a DropDown doesn't have any groups
			{
				//
				tempNode = treeFeatures.Nodes.Add( FEATURENODE_OUTLOOKGROUPBY, SR.GetString( "FeaturePicker_Node_OutlookGroupBy" ) );
				// Group-by is the second top-level node for a grid and is absent for a drop-down.
				// As a result, the position of each later category shifts by the number of gated
				// categories before it.
				tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// Clear any picture that was used so far...
				tempNode.Override.NodeAppearance.Image = 0;
				tempNode.Override.SelectedNodeAppearance.Image = 0;

				tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_OutlookGroupBy" ), null, false );

				// Both group-by leaves are check boxes rather than option buttons, so each is on
				// or off by itself and neither forces the other's state.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_OUTLOOKGROUPBY_ACTIVE, SR.GetString( "FeaturePicker_Node_OutlookGroupBy_Active" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
				// Each leaf passes true where its parent category passed false. This true or false
				// split is kept across the whole method and is the only thing the third argument
				// records here.
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_OutlookGroupBy_Active" ), null, true );

				// Can't enable this yet. This lets the user first toggle the 
				// outlookgroupby rows to on before this second 
				// feature, which displays a special box above the
				// colheaders, is enabled.
				//
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX, SR.GetString( "FeaturePicker_Node_OutlookGroupBy_ShowGroupByBox" ) );
				// This method leaves the box toggle disabled and never enables it anywhere below.
				// Whatever turns it on must run after the tree has been built, or the user can
				// never tick it.
				tempNode2.Enabled = false;
				tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_OutlookGroupBy_ShowGroupByBox" ), null, true );

			}

			// FixedHeaders
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_FIXEDHEADERS, SR.GetString( "FeaturePicker_Node_FixedHeaders" ) );
			// Fixed headers is not wrapped in a gridIsDesigned check, so it is added for every
			// control type. For example, for a grid it is the third top-level node, after card
			// view and group-by; for a drop-down it is the first.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedHeaders" ), null, false );
	
			// The category holds a single check-box leaf that carries the on or off state for
			// fixed headers. It has no siblings, so there is no choice among options here.
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FIXEDHEADERS_ACTIVE, SR.GetString( "FeaturePicker_Node_FixedHeaders_Active" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedHeaders_Active" ), null, true );


			// AutoFitColumns
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_AUTOFITCOLUMNS, SR.GetString( "FeaturePicker_Node_AutoFitColumns" ) );
			// Auto-fit columns is another ungated category with the same two-level shape as fixed
			// headers: a bold category with its image cleared, plus one check-box toggle.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_AutoFitColumns" ), null, false );

			// This single toggle leaf is the only child of the auto-fit category, so its key is
			// the only one under it.
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_AUTOFITCOLUMNS_ACTIVE, SR.GetString( "FeaturePicker_Node_AutoFitColumns_Active" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_AutoFitColumns_Active" ), null, true );


			// Scrolling
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_SCROLLING, SR.GetString( "FeaturePicker_Node_Scrolling" ) );
			// Scrolling is the first category with three levels. It holds two bold groups, scroll
			// bounds and scroll style, each with option-button leaves, followed by two check-box
			// leaves placed directly under the category.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Scrolling" ), null, false );

			// ScrollBounds
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SCROLLBOUNDS, SR.GetString( "FeaturePicker_Node_ScrollBounds" ) );
			// Second-level group nodes are made bold like categories but keep their images,
			// because the Image reset is applied only to top-level nodes.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group nodes take false like categories do. Only nodes that end in a check box or
			// option button take true, so a group's NodeInfo never describes a selectable value.
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ScrollBounds" ), null, false );

			// This leaf pairs the FEATURENODE_SCROLLBOUNDS_FULLVIEW key with label and description
			// resources named FillWindow. The key and the resource names are separate strings, so
			// renaming one does not rename the other.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SCROLLBOUNDS_FULLVIEW, SR.GetString( "FeaturePicker_Node_ScrollBounds_FillWindow" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// Scroll bounds offers two option buttons under one parent, so they act as a
			// one-of-two choice: full view and last row.
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ScrollBounds_FillWindow" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SCROLLBOUNDS_LASTROW, SR.GetString( "FeaturePicker_Node_ScrollBounds_LastRow" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ScrollBounds_LastRow" ), null, true );

			
			// ScrollStyle
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SCROLLSTYLE, SR.GetString( "FeaturePicker_Node_ScrollStyle" ) );
			// tempNode2 now moves to a second group under the same scrolling category. The
			// scroll-bounds group and its two leaves stay in the tree; only the variable is
			// reused.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// The description resource for this group is named ScrollScrollStyle, and the
			// resources for its two leaves follow the same name.
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ScrollScrollStyle" ), null, false );

			// Deferred and immediate are siblings only of each other under scroll style, so
			// choosing one of them leaves the two scroll-bounds option buttons untouched.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SCROLLSTYLE_DEFERRED, SR.GetString( "FeaturePicker_Node_ScrollStyle_Deferred" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ScrollScrollStyle_Deferred" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SCROLLSTYLE_IMMEDIATE, SR.GetString( "FeaturePicker_Node_ScrollStyle_Immediate" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ScrollScrollStyle_Immediate" ), null, true );

			// Scroll region splitters
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER, SR.GetString( "FeaturePicker_Node_Scroll_Show_Row_Region_Splitter" ));
            // The two splitter toggles are check boxes added straight to the scrolling category,
            // making them siblings of the scroll-bounds and scroll-style groups rather than
            // children of either. Row and column splitters can therefore be switched
            // independently.
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Scroll_Show_Row_Region_Splitter" ), null, true );

			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER, SR.GetString( "FeaturePicker_Node_Scroll_Show_Col_Region_Splitter" ));
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Scroll_Show_Col_Region_Splitter" ), null, true );


			// Sorting
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_SORTING, SR.GetString( "FeaturePicker_Node_Sorting" ) );
			// Sorting has no bold group level. Its three option buttons, default, multi-column and
			// single-column, sit directly under the category as one exclusive set.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Sorting" ), null, false );

			// Sorting
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SORTING_DEFAULT, SR.GetString( "FeaturePicker_Node_Sorting_Default" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Sorting_Default" ), null, true );

			// The multi-column key pairs with resources named MultiColumn, and the single-column
			// leaf below pairs SINGLE with SingleColumn.
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SORTING_MULTI, SR.GetString( "FeaturePicker_Node_Sorting_MultiColumn" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Sorting_MultiColumn" ), null, true );

			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SORTING_SINGLE, SR.GetString( "FeaturePicker_Node_Sorting_SingleColumn" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Sorting_SingleColumn" ), null, true );


			// Filtering
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_FILTERING, SR.GetString( "FeaturePicker_Node_Filtering" ) );
			// Filtering is the deepest category. For a grid it gets five child groups: allow,
			// action, range, filter UI type and filter row, in that order. For a drop-down the
			// filter UI type group is skipped, leaving four.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering" ), null, false );

			// Filtering/Allow
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FILTERING_ALLOW, SR.GetString( "FeaturePicker_Node_Filtering_Allow" ) );
            // Allow is a bold group under filtering whose option-button children pick one allow
            // setting.
            tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Allow" ), null, false );

			// Allow has three choices: default, yes and no. As siblings, exactly these three make
			// up the exclusive set.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ALLOW_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_Allow_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Allow_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ALLOW_YES, SR.GetString( "FeaturePicker_Node_Filtering_Allow_Yes" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Allow_Yes" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ALLOW_NO, SR.GetString( "FeaturePicker_Node_Filtering_Allow_No" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Allow_No" ), null, true );

			
			// Filtering/Action
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FILTERING_ACTION, SR.GetString( "FeaturePicker_Node_Filtering_Action" ) );
			// The action group follows the same bold-group-plus-options pattern, with four
			// options: default, apply appearances, hide and disable.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Action" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ACTION_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_Action_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Action_Default" ), null, true );

			// The apply-appearances leaf uses the key FEATURENODE_FILTERING_ACTION_APPEARANCES
			// with resources named ApplyAppearances.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ACTION_APPEARANCES, SR.GetString( "FeaturePicker_Node_Filtering_Action_ApplyAppearances" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Action_ApplyAppearances" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ACTION_HIDE, SR.GetString( "FeaturePicker_Node_Filtering_Action_Hide" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Action_Hide" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_ACTION_DISABLE, SR.GetString( "FeaturePicker_Node_Filtering_Action_Disable" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Action_Disable" ), null, true );

			
			// Filtering/Range
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FILTERING_RANGE, SR.GetString( "FeaturePicker_Node_Filtering_Range" ) );
			// Range is the third filtering group, with three options: default, all rows in band
			// and sibling rows only.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Range" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_RANGE_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_Range_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Range_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_RANGE_ALLROWS, SR.GetString( "FeaturePicker_Node_Filtering_Range_AllRowsInBand" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Range_AllRowsInBand" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_RANGE_SIBLINGROWS, SR.GetString( "FeaturePicker_Node_Filtering_Range_SiblingRowsOnly" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_Range_SiblingRowsOnly" ), null, true );


			// Filtering/FilterUIType
			//
			if ( gridIsDesigned )
			{
				// Filter UI type is the first gated group under filtering. When the designed type
				// is not a grid, this group and all three of its options are never created.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_FILTERING_FILTERUITYPE, SR.GetString( "FeaturePicker_Node_Filtering_FilterUIType" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterUIType" ), null, false );

				// These three leaves use FEATURENODE_FILTERING_FILTERROW_ key constants even
				// though they sit under the filter UI type group, not under the filter-row node
				// added next. Code that searches by key has to use these exact constants.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERROW_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_FilterUIType_Default" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterUIType_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERROW_FILTERROW, SR.GetString( "FeaturePicker_Node_Filtering_FilterUIType_FilterRow" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterUIType_FilterRow" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERROW_HEADERICONS, SR.GetString( "FeaturePicker_Node_Filtering_FilterUIType_HeaderIcons" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterUIType_HeaderIcons" ), null, true );

			}

            // Filtering/FilterRow
			//
			UltraTreeNode tempFilterNode;
			
			// At this point tempNode is still the filtering category, so the filter row becomes
			// its fifth child for a grid and its fourth for a drop-down. It is kept in its own
			// variable because tempNode2 and tempNode3 are reused for each of its child groups,
			// and every later filter-row group is added to tempFilterNode.
			tempFilterNode = tempNode.Nodes.Add( FEATURENODE_FILTERING_FILTERROW, SR.GetString( "FeaturePicker_Node_Filtering_FilterRow" ) );
            tempFilterNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// The filter-row node is a bold group with a false flag, even though it sits at the
			// same depth as groups that carry option leaves directly. Its own children are further
			// groups, not leaves.
			tempFilterNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FilterRow" ), null, false );

			// Filtering/FilterRow/FilterClearButtonLocation
			//
			if ( gridIsDesigned )
			{
				// Clear-button location is the first grid-only group under the filter row. It
				// holds five option buttons: default, cell, hidden, row, and row-and-cell.
				tempNode2 = tempFilterNode.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION, SR.GetString( "FeaturePicker_Node_Filtering_FilterClearButtonLocation" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterClearButtonLocation" ), null, false );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_FilterClearButtonLocation_Default" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Default" ), null, true );

				tempNode3= tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL, SR.GetString( "FeaturePicker_Node_Filtering_FilterClearButtonLocation_Cell" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Cell" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN, SR.GetString( "FeaturePicker_Node_Filtering_FilterClearButtonLocation_Hidden" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Hidden"), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW, SR.GetString( "FeaturePicker_Node_Filtering_FilterClearButtonLocation_Row" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Row" ), null, true );

				// Row-and-cell is the fifth and last clear-button choice; a new choice added after
				// it becomes the last sibling in the group.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL, SR.GetString( "FeaturePicker_Node_Filtering_FilterClearButtonLocation_RowAndCell" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterClearButtonLocation_RowAndCell" ), null, true );

			}

			// Filtering/FilterRow/FilterEvaluationTrigger
			//
			tempNode2 = tempFilterNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger" ) );
			// Evaluation trigger is not gated, unlike its filter-row siblings, so for a drop-down
			// it is the only group the filter row contains. For a grid it is the second, after
			// clear-button location.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger" ), null, false );

			// This group holds seven option buttons as one exclusive set: default, on cell value
			// change, on leave cell, on leave row, on Enter key, and the two combined forms, Enter
			// key or leave cell and Enter key or leave row.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_Default" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnCellValueChange" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnCellValueChange" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnLeaveCell" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnLeaveCell" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnLeaveRow" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnLeaveRow" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnEnterKey" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnEnterKey" ), null, true );

			// The two combined triggers come last, each pairing the Enter key with one of the
			// leave events listed above.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveCell" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveCell" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW, SR.GetString( "FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveRow" ) );
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveRow" ), null, true );


			// Filtering/FilterRow/FilterOperatorDefaultValue
			//
			if ( gridIsDesigned )
			{
                // The default filter operator group is the third grid-only filter-row group.
                // tempNode2 is reassigned again, while the clear-button and evaluation-trigger
                // groups stay under tempFilterNode.
                tempNode2 = tempFilterNode.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue"));
                tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                tempNode2.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue"), null, false);

                // This group holds seventeen option buttons, the default plus sixteen operators.
                // All of them share one parent, so ticking any one operator clears whichever
                // sibling was ticked before.
                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Default"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Default"), null, true);

                // Contains and does-not-contain are added as a pair. The same
                // positive-then-negative pairing follows for ends-with, equals, like, match and
                // starts-with.
                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Contains"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Contains"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotContain"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotContain"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_EndsWith"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_EndsWith"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotEndWith"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotEndWith"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Equals"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Equals"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_NotEquals"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_NotEquals"), null, true);

                // The four comparison operators come next, each strict form added before its
                // or-equal-to form: greater than, greater than or equal to, less than, less than
                // or equal to.
                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_GreaterThan"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_GreaterThan"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_GreaterThanOrEqualTo"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_GreaterThanOrEqualTo"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_LessThan"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_LessThan"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_LessThanOrEqualTo"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_LessThanOrEqualTo"), null, true);

                // Like and not-like, then match and does-not-match, follow the comparisons,
                // keeping the pairing of each operator with its negation.
                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Like"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Like"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_NotLike"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_NotLike"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Match"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Match"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotMatch"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotMatch"), null, true);

                // The starts-with pair closes the list, so any operator appended later would
                // become the last of the siblings.
                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_StartsWith"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_StartsWith"), null, true);

                tempNode3 = tempNode2.Nodes.Add(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH, SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotStartWith"));
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                tempNode3.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotStartWith"), null, true);

			}

			// Filtering/FilterRow/FilterOperatorLocation
			//
			if ( gridIsDesigned )
			{
				// Operator location is the fourth grid-only filter-row group, with four options:
				// default, hidden, above operand and with operand.
				tempNode2 = tempFilterNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperatorLocation" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperatorLocation" ), null, false );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperatorLocation_Default" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperatorLocation_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperatorLocation_Hidden" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperatorLocation_Hidden" ), null, true );

				// The above-operand leaf is set up exactly like its siblings; only its key and
				// resource names differ.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperatorLocation_AboveOperand") );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperatorLocation_AboveOperand"), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperatorLocation_WithOperand" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperatorLocation_WithOperand" ), null, true );

			}

			// Filtering/FilterRow/FilterOperandStyle
			//
			if ( gridIsDesigned )
			{
				// Operand style is the last filter-row group and is grid-only. It holds seven
				// option buttons: default, combo, disabled, drop-down list, edit, none and use
				// column editor.
				tempNode2 = tempFilterNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle" ), null, false );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_Default" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_Combo" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_Combo" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_Disabled" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_Disabled" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_DropDownList" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_DropDownList" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_Edit" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_Edit" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_None" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_None" ), null, true );

				// Use column editor is the seventh operand style. After it, control leaves the
				// filtering category for good, and tempFilterNode is not used again.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR, SR.GetString( "FeaturePicker_Node_Filtering_FilterOperandStyle_UseColumnEditor" ) );
				tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Filtering_FilterOperandStyle_UseColumnEditor" ), null, true );

			}

			// MergedCells
			//
			tempNode = treeFeatures.Nodes.Add(FEATURENODE_MERGEDCELL, SR.GetString("FeaturePicker_Node_MergedCell"));

			// Set bold
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear Pictures
			tempNode.Override.NodeAppearance.Image = 0;
			// Merged cells is an ungated top-level category that holds two bold groups, style and
			// content area, each with its own exclusive option set.
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			// Set the tag
			tempNode.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_MergedCell"), null, false);

			// Now create MergedCellStyle node with its sub nodes
			tempNode2 = tempNode.Nodes.Add(FEATURENODE_MERGEDCELLSTYLE,
				SR.GetString("FeaturePicker_Node_MergedCell_Style"));

			// Set bold
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// The style group's flag is false like every other group. A group node therefore never
			// counts as a choice, even though it sits next to option buttons in the tree.
			tempNode2.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_MergedCell_Style"), null, false);

			// The merged-cell style choices are four siblings: default, always, only when sorted
			// and never.
			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLSTYLE_DEFAULT,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_Default"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_Style_Default"), null, true );

			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLSTYLE_ALWAYS, 
				SR.GetString("FeaturePicker_Node_MergedCell_Style_Always"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_Style_Always"), null, true);

			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_OnlyWhenSorted"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_Style_OnlyWhenSorted"), null, true);

			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLSTYLE_NEVER,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_Never"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_Style_Never"), null, true);

			// Now create MergedCellContentArea node and its subnodes
			tempNode2 = tempNode.Nodes.Add(FEATURENODE_MERGEDCELLCONTENTAREA,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea"));
			// The content area group is added to tempNode, the merged-cells category, so it is a
			// sibling of the style group rather than a child of it.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea"), null, false);

			// Content area has three option buttons: default, virtual rect and visible rect.
			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea_Default"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea_Default"), null, true);

			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea_VirtualRect"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea_VirtualRect"), null, true);

			tempNode3 = tempNode2.Nodes.Add(FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea_VisibleRect"));
			tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo(
				SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea_VisibleRect"), null, true);

			// DataErrorInfo
			//
			// IMPORTANT: If you add new items after old items, you should increment this letter
			// The nodes are added in alphabetical order. This letter represents the node order position.
			tempNode = treeFeatures.Nodes.Add(FEATURENODE_IDATAERRORINFOSUPPORT, SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport"));

			// The data-error-info category places its options directly under itself, five in all,
			// with no bold group level between the category and the leaves.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;
			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_IDataErrorInfoSupport" ), null, false );

			// The default option comes first. The others, none, cells only, rows only, and rows
			// and cells, follow as siblings in one exclusive set.
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT, SR.GetString( "FeaturePicker_Node_IDataErrorInfoSupport_Default" ) );
			tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_IDataErrorInfoSupport_Default" ), null, true );

			tempNode2 = tempNode.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_NONE, SR.GetString( "FeaturePicker_Node_IDataErrorInfoSupport_None" ) );
			tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_IDataErrorInfoSupport_None" ), null, true );

			tempNode2 = tempNode.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY, SR.GetString( "FeaturePicker_Node_IDataErrorInfoSupport_CellsOnly" ) );
			tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_IDataErrorInfoSupport_CellsOnly" ), null, true );

			tempNode2 = tempNode.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY, SR.GetString( "FeaturePicker_Node_IDataErrorInfoSupport_RowsOnly" ) );
			tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_IDataErrorInfoSupport_RowsOnly" ), null, true );

			// Rows and cells is the fifth and last option under this category.
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS, SR.GetString( "FeaturePicker_Node_IDataErrorInfoSupport_RowsAndCells" ) );
			tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_IDataErrorInfoSupport_RowsAndCells" ), null, true );


			// Updating
			//
			if ( gridIsDesigned ) // Appearing only for UltraGrids, but not for UltraDropDowns since updating is not possible
			{
				// Updating exists only for the grid type. Under it sit one check-box leaf and then
				// three bold option groups: allow add, allow delete and allow update.
				tempNode = treeFeatures.Nodes.Add( FEATURENODE_UPDATING, SR.GetString( "FeaturePicker_Node_Updating" ) );
				tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// Clear any picture that was used so far...
				tempNode.Override.NodeAppearance.Image = 0;
				tempNode.Override.SelectedNodeAppearance.Image = 0;

				tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating" ), null, false );

				// The add-new box toggle is the first child and a check box, so its state is
				// independent of the allow-add option buttons that follow it.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_SHOWADDNEWBOX, SR.GetString( "FeaturePicker_Node_Updating_ShowAddNewBox" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_ShowAddNewBox" ), null, true );
			
				// Allow add is a bold group added to tempNode, the updating category, making it a
				// sibling of the add-new box toggle.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_ALLOWADDNEW, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd" ), null, false );
				
				// Allow add has nine option buttons: default, yes, no, tab repeat, three template
				// positions and two fixed add-row positions. They share one parent, so picking a
				// location option also replaces a plain yes or no.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_DEFAULT, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_Default" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_Default" ), null, true );
			
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_YES, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_Yes" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_Yes" ), null, true );
			
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_NO, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_No" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_No" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_TABREPEAT, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_WithTabRepeat" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_WithTabRepeat" ), null, true );
			
				// Updating/AddNew/FixedLocations
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_TEMPLATETOP, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_AtTop" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_AtTop" ), null, true );
			
				// This leaf combines the top template position with tab repeat, so that pairing is
				// a single choice rather than two separate ticks.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_AtTopWithTabRepeat" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_AtTopWithTabRepeat" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_AtBottom" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_AtBottom" ), null, true );

				// The two fixed add-row options, on top and on bottom, are the last two of the
				// nine siblings.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_FixedAddRowOnTop" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_FixedAddRowOnTop" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM, SR.GetString( "FeaturePicker_Node_Updating_AllowAdd_FixedAddRowOnBottom" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowAdd_FixedAddRowOnBottom" ), null, true );
			
			
				// Allow delete is a bold group with three options: default, yes and no.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_ALLOWDELETE, SR.GetString( "FeaturePicker_Node_Updating_AllowDelete" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowDelete" ), null, false );
				
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWDELETE_DEFAULT, SR.GetString( "FeaturePicker_Node_Updating_AllowDelete_Default" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowDelete_Default" ), null, true );
			
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWDELETE_YES, SR.GetString( "FeaturePicker_Node_Updating_AllowDelete_Yes" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowDelete_Yes" ), null, true );
			
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWDELETE_NO, SR.GetString( "FeaturePicker_Node_Updating_AllowDelete_No" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowDelete_No" ), null, true );
			
			
				// Allow update mirrors allow delete, with the same three options in the same
				// order.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_ALLOWUPDATE, SR.GetString( "FeaturePicker_Node_Updating_AllowUpdate" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowUpdate" ), null, false );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWUPDATE_DEFAULT, SR.GetString( "FeaturePicker_Node_Updating_AllowUpdate_Default" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowUpdate_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWUPDATE_YES, SR.GetString( "FeaturePicker_Node_Updating_AllowUpdate_Yes" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowUpdate_Yes" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ALLOWUPDATE_NO, SR.GetString( "FeaturePicker_Node_Updating_AllowUpdate_No" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Updating_AllowUpdate_No" ), null, true );

			}

			
			// Selection
			//
			if ( gridIsDesigned ) // Appearing only for UltraGrids, but not for UltraDropDowns
			{
				// Selection is grid-only and repeats one shape three times: a bold group each for
				// rows, columns and cells, each with the same six options.
				tempNode = treeFeatures.Nodes.Add( FEATURENODE_SELECTION, SR.GetString( "FeaturePicker_Node_Selection" ) );
				tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// Clear any picture that was used so far...
				tempNode.Override.NodeAppearance.Image = 0;
				tempNode.Override.SelectedNodeAppearance.Image = 0;

				tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection" ), null, false );

				// Selection/Row
				//
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_SELECTROWS, SR.GetString( "FeaturePicker_Node_Selection_Row" ) );
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row" ), null, false );

				// The six options are default, none, single, single with auto drag, extended, and
				// extended with auto drag. The none key pairs with resources named No.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTROWS_DEFAULT, SR.GetString( "FeaturePicker_Node_Selection_Row_Default" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTROWS_NONE, SR.GetString( "FeaturePicker_Node_Selection_Row_No" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row_No" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTROWS_SINGLE, SR.GetString( "FeaturePicker_Node_Selection_Row_Single" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row_Single" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTROWS_SINGLEAUTODRAG, SR.GetString( "FeaturePicker_Node_Selection_Row_SingleAutoDrag" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row_SingleAutoDrag" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTROWS_EXTENDED, SR.GetString( "FeaturePicker_Node_Selection_Row_Extended" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row_Extended" ), null, true );

				// The extended auto-drag key pairs with resources named Extended_AutoDrag, whose
				// underscore differs from the SingleAutoDrag naming above.
				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG, SR.GetString( "FeaturePicker_Node_Selection_Row_Extended_AutoDrag" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Row_Extended_AutoDrag" ), null, true );

			
				// Selection/Column
				//
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS, SR.GetString( "FeaturePicker_Node_Selection_Column" ) );
				// The column group reuses tempNode2 and tempNode3. The row group built above
				// remains a child of the selection category, so options in one group never clear
				// options in another.
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column" ), null, false );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCOLUMNS_DEFAULT, SR.GetString( "FeaturePicker_Node_Selection_Column_Default" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCOLUMNS_NONE, SR.GetString( "FeaturePicker_Node_Selection_Column_No" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column_No" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCOLUMNS_SINGLE, SR.GetString( "FeaturePicker_Node_Selection_Column_Single" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column_Single" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG, SR.GetString( "FeaturePicker_Node_Selection_Column_SingleAutoDrag" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column_SingleAutoDrag" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCOLUMNS_EXTENDED, SR.GetString( "FeaturePicker_Node_Selection_Column_Extended" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column_Extended" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG, SR.GetString( "FeaturePicker_Node_Selection_Column_Extended_AutoDrag" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Column_Extended_AutoDrag" ), null, true );


				// Selection/Cell
				//
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_SELECTCELLS, SR.GetString( "FeaturePicker_Node_Selection_Cell" ) );
				// Cell selection is the third and last group, with the same six options as rows
				// and columns.
				tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell" ), null, false );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCELLS_DEFAULT, SR.GetString( "FeaturePicker_Node_Selection_Cell_Default" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell_Default" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCELLS_NONE, SR.GetString( "FeaturePicker_Node_Selection_Cell_No" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell_No" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCELLS_SINGLE, SR.GetString( "FeaturePicker_Node_Selection_Cell_Single" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell_Single" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCELLS_SINGLEAUTODRAG, SR.GetString( "FeaturePicker_Node_Selection_Cell_SingleAutoDrag" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell_SingleAutoDrag" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCELLS_EXTENDED, SR.GetString( "FeaturePicker_Node_Selection_Cell_Extended" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell_Extended" ), null, true );

				tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG, SR.GetString( "FeaturePicker_Node_Selection_Cell_Extended_AutoDrag" ) );
                tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Selection_Cell_Extended_AutoDrag" ), null, true );
			}


			// ColumnMoving
			//
			if ( gridIsDesigned ) // Appearing only for UltraGrids, but not for UltraDropDowns since Column-Moving is not possible
			{
				// Column moving is grid-only and puts four options directly under the category:
				// default, not allowed, within group and within band.
				tempNode = treeFeatures.Nodes.Add( FEATURENODE_COLUMNMOVING, SR.GetString( "FeaturePicker_Node_ColumnMoving" ) );
				tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// Clear any picture that was used so far...
				tempNode.Override.NodeAppearance.Image = 0;
				tempNode.Override.SelectedNodeAppearance.Image = 0;

				tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnMoving" ), null, false );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNMOVING_DEFAULT, SR.GetString( "FeaturePicker_Node_ColumnMoving_Default" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnMoving_Default" ), null, true );

				// The not-allowed key pairs with resources named No, following the same naming as
				// the selection groups.
				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNMOVING_NOTALLOWED, SR.GetString( "FeaturePicker_Node_ColumnMoving_No" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnMoving_No" ), null, true );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNMOVING_WITHINGROUP, SR.GetString( "FeaturePicker_Node_ColumnMoving_WithinGroup" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnMoving_WithinGroup" ), null, true );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNMOVING_WITHINBAND, SR.GetString( "FeaturePicker_Node_ColumnMoving_WithinBand" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnMoving_WithinBand" ), null, true );
			}

			// ColumnSwapping
			//
			if ( gridIsDesigned ) // Appearing only for UltraGrids, but not for UltraDropDowns since Column-Swapping is not possible
			{
				// Column swapping mirrors column moving option for option, with its own keys and
				// resources, so the two settings are chosen separately.
				tempNode = treeFeatures.Nodes.Add( FEATURENODE_COLUMNSWAPPING, SR.GetString( "FeaturePicker_Node_ColumnSwapping" ) );
				tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// Clear any picture that was used so far...
				tempNode.Override.NodeAppearance.Image = 0;
				tempNode.Override.SelectedNodeAppearance.Image = 0;

				tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSwapping" ), null, false );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNSWAPPING_DEFAULT, SR.GetString( "FeaturePicker_Node_ColumnSwapping_Default" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSwapping_Default" ), null, true );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNSWAPPING_NOTALLOWED, SR.GetString( "FeaturePicker_Node_ColumnSwapping_No" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSwapping_No" ), null, true );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNSWAPPING_WITHINGROUP, SR.GetString( "FeaturePicker_Node_ColumnSwapping_WithinGroup" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSwapping_WithinGroup" ), null, true );

				tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNSWAPPING_WITHINBAND, SR.GetString( "FeaturePicker_Node_ColumnSwapping_WithinBand" ) );
                tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
				tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSwapping_WithinBand" ), null, true );
			}
			
			// ColumnSizing
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_COLUMNSIZING, SR.GetString( "FeaturePicker_Node_ColumnSizing" ) );
			// Column sizing is ungated, so both grids and drop-downs get it.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizing" ), null, false );

			// ColumnSizing/Columns
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_COLUMNSIZING_ALLOW, SR.GetString( "FeaturePicker_Node_ColumnSizing_Allow" ) );
			// The allow group holds four sizing modes: default, none, synchronized and free.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizing_Allow" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZING_DEFAULT, SR.GetString( "FeaturePicker_Node_ColumnSizing_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizing_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZING_NONE, SR.GetString( "FeaturePicker_Node_ColumnSizing_No" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizing_No" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZING_SYNCHRONIZED, SR.GetString( "FeaturePicker_Node_ColumnSizing_Synchronized" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizing_Synchronized" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZING_FREE, SR.GetString( "FeaturePicker_Node_ColumnSizing_Free" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizing_Free" ), null, true );
			
			// ColumnSizing/SizingArea
			//
			tempNode2 = tempNode2.Parent.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA, SR.GetString( "FeaturePicker_Node_ColumnSizingArea" ) );
			// The sizing-area group was added through tempNode2.Parent, which is the column sizing
			// category at that point. That makes it a sibling of the allow group rather than a
			// child of it; adding to tempNode2.Nodes instead would nest it one level deeper,
			// beside the four sizing modes.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizingArea" ), null, false );

			// The four sizing areas are default, headers only, cells only and entire column.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_DEFAULT, SR.GetString( "FeaturePicker_Node_ColumnSizingArea_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizingArea_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY, SR.GetString( "FeaturePicker_Node_ColumnSizingArea_HeadersOnly" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizingArea_HeadersOnly" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_CELLSONLY, SR.GetString( "FeaturePicker_Node_ColumnSizingArea_CellsOnly" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizingArea_CellsOnly" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN, SR.GetString( "FeaturePicker_Node_ColumnSizingArea_EntireColumn" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_ColumnSizingArea_EntireColumn" ), null, true );

			// RowSelectors
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_SHOWROWSELECTORS, SR.GetString( "FeaturePicker_Node_RowSelectors" ) );
			// Row selectors puts three options directly under the category: default, show and
			// don't show. The show and don't-show keys are YES and NO.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSelectors" ), null, false );

			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SHOWROWSELECTORS_DEFAULT, SR.GetString( "FeaturePicker_Node_RowSelectors_Default" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSelectors_Default" ), null, true );
		
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SHOWROWSELECTORS_YES, SR.GetString( "FeaturePicker_Node_RowSelectors_Show" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSelectors_Show" ), null, true );
		
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SHOWROWSELECTORS_NO, SR.GetString( "FeaturePicker_Node_RowSelectors_DontShow" ) );
            tempNode2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSelectors_DontShow" ), null, true );
		
			// RowSizing
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_ROWSIZING, SR.GetString( "FeaturePicker_Node_RowSizing" ) );
			// Row sizing mirrors column sizing: an allow group, then a sizing-area group reached
			// through Parent.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing" ), null, false );

			// RowSizing/Rows
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_ROWSIZING_ALLOW, SR.GetString( "FeaturePicker_Node_RowSizing_Allow" ) );
			// The allow group has six modes: default, fixed, free, synchronized, auto fixed and
			// auto free, two more than column sizing offers.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_Allow" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZING_DEFAULT, SR.GetString( "FeaturePicker_Node_RowSizing_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZING_FIXED, SR.GetString( "FeaturePicker_Node_RowSizing_Fixed" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_Fixed" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZING_FREE, SR.GetString( "FeaturePicker_Node_RowSizing_Free" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_Free" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZING_SYNCHRONIZED, SR.GetString( "FeaturePicker_Node_RowSizing_Synchronized" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_Synchronized" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZING_AUTOFIXED, SR.GetString( "FeaturePicker_Node_RowSizing_AutoFixed" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_AutoFixed" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZING_AUTOFREE, SR.GetString( "FeaturePicker_Node_RowSizing_AutoFree" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizing_AutoFree" ), null, true );

			
			// RowSizing/SizingArea
			//
			tempNode2 = tempNode2.Parent.Nodes.Add( FEATURENODE_ROWSIZINGAREA, SR.GetString( "FeaturePicker_Node_RowSizingArea" ) );
			// tempNode2.Parent is the row sizing category here, so the area group lands beside the
			// allow group, the same way as under column sizing.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizingArea" ), null, false );

			// The four row sizing areas are default, row selectors only, row borders only and
			// entire row.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZINGAREA_DEFAULT, SR.GetString( "FeaturePicker_Node_RowSizingArea_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizingArea_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY, SR.GetString( "FeaturePicker_Node_RowSizingArea_RowSelectorsOnly" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizingArea_RowSelectorsOnly" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY, SR.GetString( "FeaturePicker_Node_RowSizingArea_RowBordersOnly" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizingArea_RowBordersOnly" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_ROWSIZINGAREA_ENTIREROW, SR.GetString( "FeaturePicker_Node_RowSizingArea_EntireRow" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_RowSizingArea_EntireRow" ), null, true );

			
			// FixedRows
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_FIXEDROWS, SR.GetString( "FeaturePicker_Node_FixedRows" ) );
			// Fixed rows holds three bold groups, each with three options: indicator, sort order
			// and style.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows" ), null, false );

			// FixedRows/RowIndicator
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowIndicator" ) );
			// The fixed-row indicator options are default, button and none.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowIndicator" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowIndicator_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowIndicator_Default" ), null, true );
		
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowIndicator_Button" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowIndicator_Button" ), null, true );
		
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowIndicator_None" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowIndicator_None" ), null, true );

			// FixedRows/FixedRowSortOrder
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowSortOrder" ) );
			// The fixed-row sort order options are default, fix order and sorted.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowSortOrder" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowSortOrder_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowSortOrder_Default" ), null, true );
		
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowSortOrder_FixOrder" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowSortOrder_FixOrder" ), null, true );
		
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowSortOrder_Sorted" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowSortOrder_Sorted" ), null, true );

			// FixedRows/FixedRowStyle
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowStyle" ) );
			// The fixed-row style options are default, bottom and top.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowStyle" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowStyle_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowStyle_Default" ), null, true );
		
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowStyle_Bottom" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowStyle_Bottom" ), null, true );
		
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP, SR.GetString( "FeaturePicker_Node_FixedRows_FixedRowStyle_Top" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_FixedRows_FixedRowStyle_Top" ), null, true );

			// Summaries
			//
			tempNode = treeFeatures.Nodes.Add( FEATURENODE_SUMMARIES, SR.GetString( "FeaturePicker_Node_Summaries" ) );
			// Summaries is the last category this method adds, and it holds three groups.
			tempNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Clear any picture that was used so far...
			tempNode.Override.NodeAppearance.Image = 0;
			tempNode.Override.SelectedNodeAppearance.Image = 0;

			tempNode.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries" ), null, false );

			// Summaries/AllowRowSummaries
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries" ) );
			// The six row-summary options are default, true, false, based on data type, single
			// summary, and single summary based on data type.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries_True" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries_True" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries_False" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries_False" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries_BasedOnDataType" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries_BasedOnDataType" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries_SingleSummary" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries_SingleSummary" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE, SR.GetString( "FeaturePicker_Node_Summaries_AllowRowSummaries_SingleSummaryBasedOnDataType" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_AllowRowSummaries_SingleSummaryBasedOnDataType" ), null, true );

			// Summaries/GroupBySummaryDisplayStyle
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE, SR.GetString( "FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle" ) );
			// The four group-by summary display styles are default, summary cells, summary cells
			// always below description, and text.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle" ), null, false );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT, SR.GetString( "FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS, SR.GetString( "FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_SummaryCells" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_SummaryCells" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION, SR.GetString( "FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_SummaryCellsAlwaysBelowDescription" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_SummaryCellsAlwaysBelowDescription" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT, SR.GetString( "FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_Text" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_Text" ), null, true );

			// Summaries/SummaryDisplayArea
			//
			tempNode2 = tempNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea" ) );
			// Display area differs from every other option group in this method. Its eight leaves
			// are check boxes, not option buttons, so several areas can be ticked at the same
			// time.
			tempNode2.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			tempNode2.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea" ), null, false );

			// None is the first of the eight check boxes, ahead of default; the rest are bottom,
			// bottom fixed, group-by rows footer, in group-by rows, top and top fixed.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_None" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_None" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_Default" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_Default" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_Bottom" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_Bottom" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_BottomFixed" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_BottomFixed" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_GroupByRowsFooter" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_GroupByRowsFooter" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_InGroupByRows" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_InGroupByRows" ), null, true );

			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_Top" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_Top" ), null, true );

			// Top fixed is the last node this method adds, so it is also the last leaf created
			// before the guard flag is set.
			tempNode3 = tempNode2.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED, SR.GetString( "FeaturePicker_Node_Summaries_SummaryDisplayArea_TopFixed" ) );
            tempNode3.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			tempNode3.Tag = new NodeInfo( SR.GetString( "FeaturePicker_Desc_Summaries_SummaryDisplayArea_TopFixed" ), null, true );

			// The flag is set last, so it becomes true only after every category above, gated or
			// not, has been added. The early return at the top then skips the whole build on later
			// calls.
			this.featuresAddedToTree = true;
		}

		#endregion // InitializeTreeWithFeatures
	}
}

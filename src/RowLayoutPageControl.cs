/*
 * Hosts the row layout designer page for one UltraGridBand. A RowLayoutGridControl fills the
 * center panel, and docked panes hold an available-columns list, a tree of band layout options, a
 * column property grid, and load/save buttons for the band's RowLayouts collection. The
 * constructor builds the option tree and the localized strings; the Load event then initializes
 * the grid control, syncs every control from the band and selects the first column. Tree checks,
 * context menu clicks and buttons write straight into band and column properties, and
 * SyncUIWithBandState pushes band state back into the tree. A dirty flag drives the overwrite
 * warning on load, and the dock pane arrangement can be saved to and restored from the current
 * user's registry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Design;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Summary description for RowLayoutPageControl.
	/// </summary>
	internal class RowLayoutPageControl : System.Windows.Forms.UserControl
	{

		private System.Windows.Forms.Panel panel1;
		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGridRowLayoutColumnInfo;
		private System.Windows.Forms.ContextMenu cmRowLayoutControlContextMenu;
		private System.Windows.Forms.MenuItem miSelectAllColumns;
		private Infragistics.Win.Misc.UltraButton cmdResetLayout;
		private Infragistics.Win.Misc.UltraButton cmdSaveLayoutAs;
		private Infragistics.Win.Misc.UltraButton cmdLoadLayout;
		private Infragistics.Win.Misc.UltraButton cmdRemoveLayout;
		private System.Windows.Forms.Panel pnlRowLayoutControl;

		/// <summary>
		/// Grid that owns the band, taken from band.Layout.Grid in the constructor and passed to
		/// the property grid so it can edit column info objects of that grid.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBase grid = null;

		/// <summary>
		/// Band being designed. Set in the constructor and set again by Initialize. The label
		/// position and row selector menus read and write this field directly, while the tree and
		/// button handlers go through SelectedBand.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBand band = null;

		/// <summary>
		/// Column under the mouse when the context menu last opened, or null when the menu opened
		/// over empty grid space. Popup resets it first, so the label position items target the
		/// band whenever no column was hit.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridColumn selectedColumn = null;
		private System.Windows.Forms.Panel pnlHelpDescription;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.UltraLabelEx lblTitle;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboBoxLayout;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _RowLayoutPageControlAutoHideControl;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayoutLoadSave;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private System.Windows.Forms.NumericUpDown numericUpDownColumns;
		private Infragistics.Win.Misc.UltraButton cmdReflowLayout;
		private Infragistics.Win.UltraWinTree.UltraTree treeLayoutDesignOptions;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private RowLayoutDesignerColumnListControl rowLayoutDesignerColumnListControl1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
		private System.Windows.Forms.ToolTip toolTip1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckResizingGuides;
		private System.Windows.Forms.MenuItem miShowAllColumns;
		private System.Windows.Forms.MenuItem miHideAllColumns;
		private System.Windows.Forms.MenuItem miHideColumn;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem miResetRowLayout;

		private System.Windows.Forms.MenuItem miHideColumnDivider;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem miLoadSaveLayout;
		private System.Windows.Forms.MenuItem miColumnSettings;

		private System.Windows.Forms.MenuItem miLayoutOptions;

		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem miAvailableColumns;

		/// <summary>
		/// True once OnCurrentRowLayoutDirtied reports an unsaved change. Loading or saving a
		/// layout clears it. While it is true, loading a saved layout asks for confirmation first.
		/// </summary>
		private bool isRowLyoutDirtied = false;

		/// <summary>
		/// Localized formats for the layout combo's summary text, for zero, one or several saved
		/// layouts. InitializeDialogStrings fills them in the constructor, before SyncLayoutCombos
		/// first reads them during Load.
		/// </summary>
		private string comboBoxLayoutTextNone = null;
		private string comboBoxLayoutTextSingular = null;
		private string comboBoxLayoutTextMultiple = null;

		/// <summary>
		/// Design surface in the center panel. It is created in the constructor, and its
		/// DirtyStateChanged event is forwarded as this control's own event.
		/// </summary>
		private RowLayoutGridControl rowLayoutGridControl = null;

		private System.Windows.Forms.MenuItem miLayoutOptionsDivider;
		private System.Windows.Forms.MenuItem miRowSelectors;
		private System.Windows.Forms.MenuItem miRowSelectoDivider;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem miRowSelectorHeaderStyle;

		/// <summary>
		/// One shared tooltip provider for every tree node element. It is created the first time
		/// the mouse enters a node.
		/// </summary>
		private TreeToolTipManager treeToolTipManager = null;

		private System.Windows.Forms.MenuItem miRowSelectorHeaderStyle_Default;
		private System.Windows.Forms.MenuItem miRowSelectorHeaderStyle_None;
		private System.Windows.Forms.MenuItem miRowSelectorHeaderStyle_ExtendFirstColumn;
		private System.Windows.Forms.MenuItem miRowSelectorHeaderStyle_SeparateElement;
		private System.Windows.Forms.MenuItem miLabelPosition;
		private System.Windows.Forms.MenuItem miLabelPosition_Default;
		private System.Windows.Forms.MenuItem miLabelPosition_None;
		private System.Windows.Forms.MenuItem miLabelPosition_Top;
		private System.Windows.Forms.MenuItem miLabelPosition_Right;
		private System.Windows.Forms.MenuItem miLabelPosition_Bottom;
		private System.Windows.Forms.MenuItem miLabelPosition_LabelOnly;
		private System.Windows.Forms.MenuItem miLabelPositionDivider;
		private System.Windows.Forms.MenuItem miShowRowSelectors;
		private System.Windows.Forms.MenuItem miShowRowSelectors_Default;
		private System.Windows.Forms.MenuItem miShowRowSelectors_True;
		private System.Windows.Forms.MenuItem miShowRowSelectors_False;

		private System.Windows.Forms.MenuItem miLabelPosition_Left;
		private System.ComponentModel.IContainer components;
		#region IToolTipItem

		/// <summary>
		/// Supplies tree node tooltips. It maps the hovered node's key to a localized resource
		/// string, using the same key constants that build the tree.
		/// </summary>
		private class TreeToolTipManager : Infragistics.Win.IToolTipItem
		{
			#region IToolTipItem Members

			/// <summary>
			/// Called by the tooltip system for an element that has this item attached. Elements
			/// that are not tree nodes, and node elements without a node, get the incoming info
			/// back unchanged; otherwise only ToolTipText is replaced.
			/// </summary>
			Infragistics.Win.ToolTipInfo Infragistics.Win.IToolTipItem.GetToolTipInfo(System.Drawing.Point mousePosition, Infragistics.Win.UIElement element, Infragistics.Win.UIElement previousToolTipElement, Infragistics.Win.ToolTipInfo toolTipInfo)
			{
				TreeNodeUIElement treeNodeElement = element as TreeNodeUIElement;
				if (treeNodeElement == null)
					return toolTipInfo;
				UltraTreeNode node = treeNodeElement.Node;

				if (node == null)
					return toolTipInfo;

				toolTipInfo.ToolTipText = GetToolTipFromKey(node.Key);

				return toolTipInfo;
			}

			/// <summary>
			/// Resource lookup by node key. Each key resolves to a resource named after its
			/// constant plus "_Node_ToolTip". A new tree node needs a matching case here, or its
			/// tooltip text is empty.
			/// </summary>
			private string GetToolTipFromKey(string key)
			{
				// Default for keys with no case, so the tooltip text becomes an empty string
				// instead of null.
				string tooltipText = String.Empty;
				switch (key)
				{
					case LAYOUTDESIGN_STANDARD_CARDVIEW:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_STANDARD_CARDVIEW_Node_ToolTip");
						break;
					case LAYOUTDESIGN_STANDARDVIEW:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_STANDARDVIEW_Node_ToolTip");
						break;
					case LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS_Node_ToolTip");
						break;
					case LAYOUTDESIGN_CARDVIEW:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_Node_ToolTip");
						break;
					case LAYOUTDESIGN_CARDVIEW_STANDARDLABELS:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_STANDARDLABELS_Node_ToolTip");
						break;
					case LAYOUTDESIGN_CARDVIEW_MERGEDLABELS:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_MERGEDLABELS_Node_ToolTip");
						break;
					case LAYOUTDESIGN_CARDVIEW_COMPRESSED:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_COMPRESSED_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_TOP:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_TOP_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_LEFT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_LEFT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_RIGHT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_RIGHT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_BOTTOM:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_BOTTOM_Node_ToolTip");
						break;
					case LAYOUTDESIGN_LABELPOSITION_LABELONLY:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_LABELONLY_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSIZING:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSIZING_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSIZING:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSIZING_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSPANSIZING:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSPANSIZING:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECOLUMNMOVING:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_SHOWROWSELECTORS:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_Node_ToolTip");
						break;
					case LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_SHOWROWSELECTORS_TRUE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_TRUE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_SHOWROWSELECTORS_FALSE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_FALSE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT_Node_ToolTip");
						break;
					case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE_Node_ToolTip");
						break;
					case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN_Node_ToolTip");
						break;
					case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT:
						tooltipText = Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT_Node_ToolTip");
						break;
				}

				return tooltipText;
			}

			#endregion
		}
		#endregion // IToolTipItem

		/// <summary>
		/// Remembers that a Ctrl key-down reached the design surface, so that the matching release
		/// notification is sent only once.
		/// </summary>
		private bool controlKeyPressed = false;
		
		#region Constructor and Destructor
        /// <summary>
        /// Builds the page for a non-null band; a null band throws ArgumentNullException before any
        /// control is created.
        /// </summary>
        public RowLayoutPageControl(UltraGridBand band)
		{
			if (null == band) { throw new ArgumentNullException("band"); }

			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// The grid is taken from the band's layout, so the property grid and the band always
			// refer to the same grid instance.
			grid = band.Layout.Grid;
			this.band = band;

			// The design surface receives this page so it can call back into it, for example to
			// report layout changes or hidden columns.
			this.rowLayoutGridControl = new RowLayoutGridControl( this );
			// Change notifications from the design surface are re-raised through
			// OnGridDirtyStateChanged, so the page's container sees one DirtyStateChanged event.
			this.rowLayoutGridControl.DirtyStateChanged += new EventHandler( this.OnGridDirtyStateChanged );
			
			// Added in code rather than in InitializeComponent. Dock Fill makes it take all of the
			// center panel under the title and help bars.
			this.pnlRowLayoutControl.Controls.Add( this.rowLayoutGridControl );
			this.rowLayoutGridControl.Dock = DockStyle.Fill;

			// The property grid is bound to the grid before any column is selected, because
			// selecting a column later pushes column info objects into it.
			propertyGridRowLayoutColumnInfo.Initialize( this.grid );

			// Panes cannot be closed, and disabled buttons and compressed unpinned tabs are turned
			// off, so every pane the context menu activates by key still exists.
			this.ultraDockManager1.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			this.ultraDockManager1.ShowDisabledButtons = false;
			this.ultraDockManager1.CompressUnpinnedTabs = false;

			// Starts with resizing guides on. CheckedChanged then forwards later toggles to the
			// design surface's ShowAdorners.
			this.ckResizingGuides.CheckState = CheckState.Checked;

			// The option tree must be filled here, before Load, because SyncUIWithBandState looks
			// up nodes by key and would dereference a missing node.
			PopultateTreeLayoutDesign();
			
			// Sets the combo summary formats, among other strings, which SyncLayoutCombos needs
			// when Initialize runs during Load.
			InitializeDialogStrings( );
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal is the components container disposed; it owns the dock
			// manager, the image list and the tooltip created with it. Child controls are disposed
			// by the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion // Constructor and Destructor
		
		#region Win Generated Code
		#region InitializeComponent
		/// <summary>
		/// Required method for designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.UltraWinTree.Override _RowLayoutPageControl_Override_1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RowLayoutPageControl));
			Infragistics.Win.UltraWinDock.DockAreaPane _RowLayoutPageControl_DockAreaPane_1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("9e6f5017-ccc9-4dae-bbcc-4d676e745396"));
			Infragistics.Win.UltraWinDock.DockableControlPane _RowLayoutPageControl_DockableControlPane_1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1bd4580a-7187-4e1e-bc8c-44c718eaca97"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e6f5017-ccc9-4dae-bbcc-4d676e745396"), -1);
			Infragistics.Win.UltraWinDock.DockableGroupPane _RowLayoutPageControl_DockableGroupPane_1 = new Infragistics.Win.UltraWinDock.DockableGroupPane(new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e6f5017-ccc9-4dae-bbcc-4d676e745396"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane _RowLayoutPageControl_DockableControlPane_2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f3c95fec-6704-40e3-82e1-93ef309209c8"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane _RowLayoutPageControl_DockableControlPane_3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("808477c3-da52-4859-b706-546fd6712d1d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane _RowLayoutPageControl_DockableControlPane_4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("cadf4944-0ddf-468a-b2a5-57e40c2abdab"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), -1);
            this.rowLayoutDesignerColumnListControl1 = new RowLayoutDesignerColumnListControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.treeLayoutDesignOptions = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdReflowLayout = new Infragistics.Win.Misc.UltraButton();
            this.numericUpDownColumns = new System.Windows.Forms.NumericUpDown();
            this.propertyGridRowLayoutColumnInfo = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraGroupBoxLayoutLoadSave = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboBoxLayout = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmdLoadLayout = new Infragistics.Win.Misc.UltraButton();
            this.cmdRemoveLayout = new Infragistics.Win.Misc.UltraButton();
            this.cmdResetLayout = new Infragistics.Win.Misc.UltraButton();
            this.cmdSaveLayoutAs = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new Infragistics.Win.UltraLabelEx();
            this.pnlRowLayoutControl = new System.Windows.Forms.Panel();
            this.cmRowLayoutControlContextMenu = new System.Windows.Forms.ContextMenu();
            this.miSelectAllColumns = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.miShowAllColumns = new System.Windows.Forms.MenuItem();
            this.miHideAllColumns = new System.Windows.Forms.MenuItem();
            this.miHideColumnDivider = new System.Windows.Forms.MenuItem();
            this.miHideColumn = new System.Windows.Forms.MenuItem();
            this.miLabelPositionDivider = new System.Windows.Forms.MenuItem();
            this.miLabelPosition = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_Default = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_None = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_Top = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_Left = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_Right = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_Bottom = new System.Windows.Forms.MenuItem();
            this.miLabelPosition_LabelOnly = new System.Windows.Forms.MenuItem();
            this.miRowSelectoDivider = new System.Windows.Forms.MenuItem();
            this.miRowSelectors = new System.Windows.Forms.MenuItem();
            this.miShowRowSelectors = new System.Windows.Forms.MenuItem();
            this.miShowRowSelectors_Default = new System.Windows.Forms.MenuItem();
            this.miShowRowSelectors_True = new System.Windows.Forms.MenuItem();
            this.miShowRowSelectors_False = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.miRowSelectorHeaderStyle = new System.Windows.Forms.MenuItem();
            this.miRowSelectorHeaderStyle_Default = new System.Windows.Forms.MenuItem();
            this.miRowSelectorHeaderStyle_None = new System.Windows.Forms.MenuItem();
            this.miRowSelectorHeaderStyle_ExtendFirstColumn = new System.Windows.Forms.MenuItem();
            this.miRowSelectorHeaderStyle_SeparateElement = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.miAvailableColumns = new System.Windows.Forms.MenuItem();
            this.miLayoutOptionsDivider = new System.Windows.Forms.MenuItem();
            this.miLayoutOptions = new System.Windows.Forms.MenuItem();
            this.miColumnSettings = new System.Windows.Forms.MenuItem();
            this.miLoadSaveLayout = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.miResetRowLayout = new System.Windows.Forms.MenuItem();
            this.pnlHelpDescription = new System.Windows.Forms.Panel();
            this.ckResizingGuides = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._RowLayoutPageControlUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLayoutDesignOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayoutLoadSave)).BeginInit();
            this.ultraGroupBoxLayoutLoadSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLayout)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlHelpDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rowLayoutDesignerColumnListControl1
            // 
            this.rowLayoutDesignerColumnListControl1.Location = new System.Drawing.Point(0, 26);
            this.rowLayoutDesignerColumnListControl1.Name = "rowLayoutDesignerColumnListControl1";
            this.rowLayoutDesignerColumnListControl1.Size = new System.Drawing.Size(245, 216);
            this.rowLayoutDesignerColumnListControl1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.treeLayoutDesignOptions);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(245, 261);
            this.panel2.TabIndex = 28;
            // 
            // treeLayoutDesignOptions
            // 
            this.treeLayoutDesignOptions.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            this.treeLayoutDesignOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLayoutDesignOptions.HideSelection = false;
            this.treeLayoutDesignOptions.Location = new System.Drawing.Point(0, 56);
            this.treeLayoutDesignOptions.Name = "treeLayoutDesignOptions";
            _RowLayoutPageControl_Override_1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.treeLayoutDesignOptions.Override = _RowLayoutPageControl_Override_1;
            this.treeLayoutDesignOptions.Size = new System.Drawing.Size(245, 205);
            this.treeLayoutDesignOptions.TabIndex = 2;
            this.treeLayoutDesignOptions.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeLayoutDesignOptions_AfterCheck);
            this.treeLayoutDesignOptions.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.treeLayoutDesignOptions_MouseEnterElement);
            this.treeLayoutDesignOptions.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.treeLayoutDesignOptions_MouseLeaveElement);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cmdReflowLayout);
            this.ultraGroupBox1.Controls.Add(this.numericUpDownColumns);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(245, 56);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Number of Logical Columns";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cmdReflowLayout
            // 
            this.cmdReflowLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdReflowLayout.Location = new System.Drawing.Point(16, 24);
            this.cmdReflowLayout.Name = "cmdReflowLayout";
            this.cmdReflowLayout.Size = new System.Drawing.Size(104, 24);
            this.cmdReflowLayout.TabIndex = 12;
            this.cmdReflowLayout.Text = "Arrange Columns";
            this.cmdReflowLayout.Click += new System.EventHandler(this.cmdReflowLayout_Click);
            // 
            // numericUpDownColumns
            // 
            this.numericUpDownColumns.Location = new System.Drawing.Point(144, 24);
            this.numericUpDownColumns.Minimum = new System.Decimal(new int[] {
                                                                                 1,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.numericUpDownColumns.Name = "numericUpDownColumns";
            this.numericUpDownColumns.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownColumns.TabIndex = 13;
            this.numericUpDownColumns.Value = new System.Decimal(new int[] {
                                                                               1,
                                                                               0,
                                                                               0,
                                                                               0});
            // 
            // propertyGridRowLayoutColumnInfo
            // 
            this.propertyGridRowLayoutColumnInfo.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.propertyGridRowLayoutColumnInfo.CommandsVisibleIfAvailable = true;
            this.propertyGridRowLayoutColumnInfo.LargeButtons = false;
            this.propertyGridRowLayoutColumnInfo.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGridRowLayoutColumnInfo.Location = new System.Drawing.Point(0, 26);
            this.propertyGridRowLayoutColumnInfo.Name = "propertyGridRowLayoutColumnInfo";
            this.propertyGridRowLayoutColumnInfo.Size = new System.Drawing.Size(245, 261);
            this.propertyGridRowLayoutColumnInfo.TabIndex = 1;
            this.propertyGridRowLayoutColumnInfo.Text = "propertyGrid1";
            this.propertyGridRowLayoutColumnInfo.ToolbarVisible = false;
            this.propertyGridRowLayoutColumnInfo.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGridRowLayoutColumnInfo.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGridRowLayoutColumnInfo.SelectedObjectsChanged += new System.EventHandler(this.propertyGridRowLayoutColumnInfo_SelectedObjectsChanged);
            // 
            // ultraGroupBoxLayoutLoadSave
            // 
            this.ultraGroupBoxLayoutLoadSave.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGroupBoxLayoutLoadSave.Controls.Add(this.comboBoxLayout);
            this.ultraGroupBoxLayoutLoadSave.Controls.Add(this.cmdLoadLayout);
            this.ultraGroupBoxLayoutLoadSave.Controls.Add(this.cmdRemoveLayout);
            this.ultraGroupBoxLayoutLoadSave.Controls.Add(this.cmdResetLayout);
            this.ultraGroupBoxLayoutLoadSave.Controls.Add(this.cmdSaveLayoutAs);
            this.ultraGroupBoxLayoutLoadSave.Location = new System.Drawing.Point(0, 26);
            this.ultraGroupBoxLayoutLoadSave.Name = "ultraGroupBoxLayoutLoadSave";
            this.ultraGroupBoxLayoutLoadSave.Size = new System.Drawing.Size(245, 261);
            this.ultraGroupBoxLayoutLoadSave.SupportThemes = false;
            this.ultraGroupBoxLayoutLoadSave.TabIndex = 9;
            // 
            // comboBoxLayout
            // 
            this.comboBoxLayout.Location = new System.Drawing.Point(16, 32);
            this.comboBoxLayout.Name = "comboBoxLayout";
            this.comboBoxLayout.Size = new System.Drawing.Size(208, 21);
            this.comboBoxLayout.TabIndex = 6;
            this.toolTip1.SetToolTip(this.comboBoxLayout, "The Current Band\'s RowLayouts Collection");
            this.comboBoxLayout.SelectionChanged += new System.EventHandler(this.comboBoxLayout_SelectionChanged);
            // 
            // cmdLoadLayout
            // 
            this.cmdLoadLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdLoadLayout.Location = new System.Drawing.Point(16, 64);
            this.cmdLoadLayout.Name = "cmdLoadLayout";
            this.cmdLoadLayout.Size = new System.Drawing.Size(96, 24);
            this.cmdLoadLayout.TabIndex = 5;
            this.cmdLoadLayout.Text = "Load Layout";
            this.cmdLoadLayout.Click += new System.EventHandler(this.cmdLoadLayout_Click);
            // 
            // cmdRemoveLayout
            // 
            this.cmdRemoveLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdRemoveLayout.Location = new System.Drawing.Point(128, 64);
            this.cmdRemoveLayout.Name = "cmdRemoveLayout";
            this.cmdRemoveLayout.Size = new System.Drawing.Size(96, 24);
            this.cmdRemoveLayout.TabIndex = 5;
            this.cmdRemoveLayout.Text = "Remove Layout";
            this.cmdRemoveLayout.Click += new System.EventHandler(this.cmdRemoveLayout_Click);
            // 
            // cmdResetLayout
            // 
            this.cmdResetLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdResetLayout.Location = new System.Drawing.Point(16, 152);
            this.cmdResetLayout.Name = "cmdResetLayout";
            this.cmdResetLayout.Size = new System.Drawing.Size(208, 24);
            this.cmdResetLayout.TabIndex = 5;
            this.cmdResetLayout.Text = "Reset Layout";
            this.cmdResetLayout.Click += new System.EventHandler(this.cmdResetLayout_Click);
            // 
            // cmdSaveLayoutAs
            // 
            this.cmdSaveLayoutAs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdSaveLayoutAs.Location = new System.Drawing.Point(16, 120);
            this.cmdSaveLayoutAs.Name = "cmdSaveLayoutAs";
            this.cmdSaveLayoutAs.Size = new System.Drawing.Size(208, 24);
            this.cmdSaveLayoutAs.TabIndex = 5;
            this.cmdSaveLayoutAs.Text = "Save Layout As...";
            this.cmdSaveLayoutAs.Click += new System.EventHandler(this.cmdSaveLayoutAs_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(250, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 24);
            this.panel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Drawing.Size(3,0);
            this.lblTitle.Size = new System.Drawing.Size(750, 24);
            this.lblTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "Designing Column Arrangement for Band \'xxx\'";
            // 
            // pnlRowLayoutControl
            // 
            this.pnlRowLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRowLayoutControl.Location = new System.Drawing.Point(250, 80);
            this.pnlRowLayoutControl.Name = "pnlRowLayoutControl";
            this.pnlRowLayoutControl.Size = new System.Drawing.Size(750, 476);
            this.pnlRowLayoutControl.TabIndex = 4;
            this.pnlRowLayoutControl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRowLayoutControl_Paint);
            // 
            // cmRowLayoutControlContextMenu
            // 
            this.cmRowLayoutControlContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                           this.miSelectAllColumns,
                                                                                                           this.menuItem2,
                                                                                                           this.miShowAllColumns,
                                                                                                           this.miHideAllColumns,
                                                                                                           this.miHideColumnDivider,
                                                                                                           this.miHideColumn,
                                                                                                           this.miLabelPositionDivider,
                                                                                                           this.miLabelPosition,
                                                                                                           this.miRowSelectoDivider,
                                                                                                           this.miRowSelectors,
                                                                                                           this.menuItem4,
                                                                                                           this.miAvailableColumns,
                                                                                                           this.miLayoutOptionsDivider,
                                                                                                           this.miLayoutOptions,
                                                                                                           this.miColumnSettings,
                                                                                                           this.miLoadSaveLayout,
                                                                                                           this.menuItem7,
                                                                                                           this.miResetRowLayout});
            this.cmRowLayoutControlContextMenu.Popup += new System.EventHandler(this.cmRowLayoutControlContextMenu_Popup);
            // 
            // miSelectAllColumns
            // 
            this.miSelectAllColumns.Index = 0;
            this.miSelectAllColumns.Text = "Select All Columns";
            this.miSelectAllColumns.Click += new System.EventHandler(this.miSelectAllColumns_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // miShowAllColumns
            // 
            this.miShowAllColumns.Index = 2;
            this.miShowAllColumns.Text = "Show AllColumns";
            this.miShowAllColumns.Click += new System.EventHandler(this.miShowAllColumns_Click);
            // 
            // miHideAllColumns
            // 
            this.miHideAllColumns.Index = 3;
            this.miHideAllColumns.Text = "Hide All Columns";
            this.miHideAllColumns.Click += new System.EventHandler(this.miHideAllColumns_Click);
            // 
            // miHideColumnDivider
            // 
            this.miHideColumnDivider.Index = 4;
            this.miHideColumnDivider.Text = "-";
            // 
            // miHideColumn
            // 
            this.miHideColumn.Index = 5;
            this.miHideColumn.Text = "Hide Column";
            this.miHideColumn.Click += new System.EventHandler(this.miHideColumn_Click);
            // 
            // miLabelPositionDivider
            // 
            this.miLabelPositionDivider.Index = 6;
            this.miLabelPositionDivider.Text = "-";
            // 
            // miLabelPosition
            // 
            this.miLabelPosition.Index = 7;
            this.miLabelPosition.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                             this.miLabelPosition_Default,
                                                                                             this.miLabelPosition_None,
                                                                                             this.miLabelPosition_Top,
                                                                                             this.miLabelPosition_Left,
                                                                                             this.miLabelPosition_Right,
                                                                                             this.miLabelPosition_Bottom,
                                                                                             this.miLabelPosition_LabelOnly});
            this.miLabelPosition.Text = "Label Position";
            this.miLabelPosition.Select += new System.EventHandler(this.miLabelPosition_Select);
            // 
            // miLabelPosition_Default
            // 
            this.miLabelPosition_Default.Index = 0;
            this.miLabelPosition_Default.Text = "Default";
            this.miLabelPosition_Default.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_None
            // 
            this.miLabelPosition_None.Index = 1;
            this.miLabelPosition_None.Text = "None";
            this.miLabelPosition_None.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Top
            // 
            this.miLabelPosition_Top.Index = 2;
            this.miLabelPosition_Top.Text = "Top";
            this.miLabelPosition_Top.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Left
            // 
            this.miLabelPosition_Left.Index = 3;
            this.miLabelPosition_Left.Text = "Left";
            this.miLabelPosition_Left.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Right
            // 
            this.miLabelPosition_Right.Index = 4;
            this.miLabelPosition_Right.Text = "Right";
            this.miLabelPosition_Right.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Bottom
            // 
            this.miLabelPosition_Bottom.Index = 5;
            this.miLabelPosition_Bottom.Text = "Bottom";
            this.miLabelPosition_Bottom.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_LabelOnly
            // 
            this.miLabelPosition_LabelOnly.Index = 6;
            this.miLabelPosition_LabelOnly.Text = "Label Only";
            this.miLabelPosition_LabelOnly.Click += new System.EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miRowSelectoDivider
            // 
            this.miRowSelectoDivider.Index = 8;
            this.miRowSelectoDivider.Text = "-";
            // 
            // miRowSelectors
            // 
            this.miRowSelectors.Index = 9;
            this.miRowSelectors.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                           this.miShowRowSelectors,
                                                                                           this.menuItem6,
                                                                                           this.miRowSelectorHeaderStyle});
            this.miRowSelectors.Text = "Row Selectors";
            this.miRowSelectors.Select += new System.EventHandler(this.miRowSelectors_Select);
            // 
            // miShowRowSelectors
            // 
            this.miShowRowSelectors.Index = 0;
            this.miShowRowSelectors.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                               this.miShowRowSelectors_Default,
                                                                                               this.miShowRowSelectors_True,
                                                                                               this.miShowRowSelectors_False});
            this.miShowRowSelectors.Text = "Show Row Selectors";
            this.miShowRowSelectors.Select += new System.EventHandler(this.miShowRowSelectors_Select);
            // 
            // miShowRowSelectors_Default
            // 
            this.miShowRowSelectors_Default.Index = 0;
            this.miShowRowSelectors_Default.Text = "Default";
            this.miShowRowSelectors_Default.Click += new System.EventHandler(this.miShowRowSelectors_ItemClick);
            // 
            // miShowRowSelectors_True
            // 
            this.miShowRowSelectors_True.Index = 1;
            this.miShowRowSelectors_True.Text = "True";
            this.miShowRowSelectors_True.Click += new System.EventHandler(this.miShowRowSelectors_ItemClick);
            // 
            // miShowRowSelectors_False
            // 
            this.miShowRowSelectors_False.Index = 2;
            this.miShowRowSelectors_False.Text = "False";
            this.miShowRowSelectors_False.Click += new System.EventHandler(this.miShowRowSelectors_ItemClick);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 1;
            this.menuItem6.Text = "-";
            // 
            // miRowSelectorHeaderStyle
            // 
            this.miRowSelectorHeaderStyle.Index = 2;
            this.miRowSelectorHeaderStyle.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                     this.miRowSelectorHeaderStyle_Default,
                                                                                                     this.miRowSelectorHeaderStyle_None,
                                                                                                     this.miRowSelectorHeaderStyle_ExtendFirstColumn,
                                                                                                     this.miRowSelectorHeaderStyle_SeparateElement});
            this.miRowSelectorHeaderStyle.Text = "Row Selector Header Style";
            this.miRowSelectorHeaderStyle.Select += new System.EventHandler(this.miRowSelectorHeaderStyle_Select);
            // 
            // miRowSelectorHeaderStyle_Default
            // 
            this.miRowSelectorHeaderStyle_Default.Index = 0;
            this.miRowSelectorHeaderStyle_Default.Text = "Default";
            this.miRowSelectorHeaderStyle_Default.Click += new System.EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // miRowSelectorHeaderStyle_None
            // 
            this.miRowSelectorHeaderStyle_None.Index = 1;
            this.miRowSelectorHeaderStyle_None.Text = "None";
            this.miRowSelectorHeaderStyle_None.Click += new System.EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // miRowSelectorHeaderStyle_ExtendFirstColumn
            // 
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Index = 2;
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Text = "Extend First Column";
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Click += new System.EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // miRowSelectorHeaderStyle_SeparateElement
            // 
            this.miRowSelectorHeaderStyle_SeparateElement.Index = 3;
            this.miRowSelectorHeaderStyle_SeparateElement.Text = "Separate Element";
            this.miRowSelectorHeaderStyle_SeparateElement.Click += new System.EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 10;
            this.menuItem4.Text = "-";
            // 
            // miAvailableColumns
            // 
            this.miAvailableColumns.Index = 11;
            this.miAvailableColumns.Text = "Available Columns";
            this.miAvailableColumns.Click += new System.EventHandler(this.miAvailableColumns_Click);
            // 
            // miLayoutOptionsDivider
            // 
            this.miLayoutOptionsDivider.Index = 12;
            this.miLayoutOptionsDivider.Text = "-";
            // 
            // miLayoutOptions
            // 
            this.miLayoutOptions.Index = 13;
            this.miLayoutOptions.Text = "Layout Options";
            this.miLayoutOptions.Click += new System.EventHandler(this.miLayoutOptions_Click);
            // 
            // miColumnSettings
            // 
            this.miColumnSettings.Index = 14;
            this.miColumnSettings.Text = "Column Settings";
            this.miColumnSettings.Click += new System.EventHandler(this.miColumnSettings_Click);
            // 
            // miLoadSaveLayout
            // 
            this.miLoadSaveLayout.Index = 15;
            this.miLoadSaveLayout.Text = "Load/Save Layout";
            this.miLoadSaveLayout.Click += new System.EventHandler(this.miLoadSaveLayout_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 16;
            this.menuItem7.Text = "-";
            // 
            // miResetRowLayout
            // 
            this.miResetRowLayout.Index = 17;
            this.miResetRowLayout.Text = "Reset Row Layout";
            this.miResetRowLayout.Click += new System.EventHandler(this.miResetRowLayout_Click);
            // 
            // pnlHelpDescription
            // 
            this.pnlHelpDescription.Controls.Add(this.ckResizingGuides);
            this.pnlHelpDescription.Controls.Add(this.pictureBox1);
            this.pnlHelpDescription.Controls.Add(this.label1);
            this.pnlHelpDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHelpDescription.Location = new System.Drawing.Point(250, 24);
            this.pnlHelpDescription.Name = "pnlHelpDescription";
            this.pnlHelpDescription.Size = new System.Drawing.Size(750, 56);
            this.pnlHelpDescription.TabIndex = 5;
            // 
            // ckResizingGuides
            // 
            this.ckResizingGuides.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.ckResizingGuides.Checked = true;
            this.ckResizingGuides.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckResizingGuides.Location = new System.Drawing.Point(592, 0);
            this.ckResizingGuides.Name = "ckResizingGuides";
            this.ckResizingGuides.Size = new System.Drawing.Size(160, 56);
            this.ckResizingGuides.TabIndex = 3;
            this.ckResizingGuides.Text = "Display Resizing Guides";
            this.ckResizingGuides.CheckedChanged += new System.EventHandler(this.ckResizingGuides_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(48, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(520, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "Drag Column Headers and Cells to their desired position.  Guide Markers will indic" +
                "ate valid target areas where the item may be dropped.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.DefaultGroupSettings.TabSizing = Infragistics.Win.UltraWinTabs.TabSizing.SizeToTabText;
            this.ultraDockManager1.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            _RowLayoutPageControl_DockableControlPane_1.Control = this.rowLayoutDesignerColumnListControl1;
            _RowLayoutPageControl_DockableControlPane_1.FlyoutSize = new System.Drawing.Size(95, -1);
            _RowLayoutPageControl_DockableControlPane_1.Key = "availableColumns";
            _RowLayoutPageControl_DockableControlPane_1.OriginalControlBounds = new System.Drawing.Rectangle(136, 88, 244, 226);
            _RowLayoutPageControl_DockableControlPane_1.Size = new System.Drawing.Size(100, 288);
            _RowLayoutPageControl_DockableControlPane_1.Text = "Available Columns";
            _RowLayoutPageControl_DockableControlPane_1.TextTab = "Available Columns";
            _RowLayoutPageControl_DockableControlPane_1.ToolTipCaption = "Drag Column Header to desired position";
            _RowLayoutPageControl_DockableControlPane_1.ToolTipTab = "Available Columns";
            _RowLayoutPageControl_DockableGroupPane_1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            _RowLayoutPageControl_DockableControlPane_2.Control = this.panel2;
            _RowLayoutPageControl_DockableControlPane_2.Key = "layoutDesign";
            _RowLayoutPageControl_DockableControlPane_2.OriginalControlBounds = new System.Drawing.Rectangle(272, 48, 208, 296);
            _RowLayoutPageControl_DockableControlPane_2.Size = new System.Drawing.Size(100, 100);
            _RowLayoutPageControl_DockableControlPane_2.Text = "Layout Design Options";
            _RowLayoutPageControl_DockableControlPane_2.TextTab = "Layout Design";
            _RowLayoutPageControl_DockableControlPane_2.ToolTipCaption = "Set Layout Design Options";
            _RowLayoutPageControl_DockableControlPane_2.ToolTipTab = "Layout Design Options";
            _RowLayoutPageControl_DockableControlPane_3.Control = this.propertyGridRowLayoutColumnInfo;
            _RowLayoutPageControl_DockableControlPane_3.Key = "columnInfo";
            _RowLayoutPageControl_DockableControlPane_3.OriginalControlBounds = new System.Drawing.Rectangle(32, 352, 218, 350);
            _RowLayoutPageControl_DockableControlPane_3.Size = new System.Drawing.Size(100, 100);
            _RowLayoutPageControl_DockableControlPane_3.Text = "ColumnInfo Property Settings";
            _RowLayoutPageControl_DockableControlPane_3.TextTab = "Column Settings";
            _RowLayoutPageControl_DockableControlPane_3.ToolTipCaption = "Set Properties of the ColumnInfo Object";
            _RowLayoutPageControl_DockableControlPane_3.ToolTipTab = "ColumnInfo Property Settings";
            _RowLayoutPageControl_DockableControlPane_4.Control = this.ultraGroupBoxLayoutLoadSave;
            _RowLayoutPageControl_DockableControlPane_4.Key = "loadSaveLayout";
            _RowLayoutPageControl_DockableControlPane_4.OriginalControlBounds = new System.Drawing.Rectangle(520, 216, 184, 248);
            _RowLayoutPageControl_DockableControlPane_4.Size = new System.Drawing.Size(100, 100);
            _RowLayoutPageControl_DockableControlPane_4.Text = "Load/Save Row Layout";
            _RowLayoutPageControl_DockableControlPane_4.TextTab = "Load/Save";
            _RowLayoutPageControl_DockableControlPane_4.ToolTipCaption = "Save Row Layout to the Band\'s RowLayouts collection.  Saved layouts can be used f" +
                "or runtime layout reconfiguration.";
            _RowLayoutPageControl_DockableControlPane_4.ToolTipTab = "Load/Save Row Layout";
            _RowLayoutPageControl_DockableGroupPane_1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                                                                                                                               _RowLayoutPageControl_DockableControlPane_2,
                                                                                                                               _RowLayoutPageControl_DockableControlPane_3,
                                                                                                                               _RowLayoutPageControl_DockableControlPane_4});
            _RowLayoutPageControl_DockableGroupPane_1.Size = new System.Drawing.Size(244, 368);
            _RowLayoutPageControl_DockAreaPane_1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                                                                                                                         _RowLayoutPageControl_DockableControlPane_1,
                                                                                                                         _RowLayoutPageControl_DockableGroupPane_1});
            _RowLayoutPageControl_DockAreaPane_1.Size = new System.Drawing.Size(245, 556);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                                                                                                            _RowLayoutPageControl_DockAreaPane_1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2005;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaLeft
            // 
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Name = "_RowLayoutPageControlUnpinnedTabAreaLeft";
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 556);
            this._RowLayoutPageControlUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaRight
            // 
            this._RowLayoutPageControlUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._RowLayoutPageControlUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaRight.Location = new System.Drawing.Point(1000, 0);
            this._RowLayoutPageControlUnpinnedTabAreaRight.Name = "_RowLayoutPageControlUnpinnedTabAreaRight";
            this._RowLayoutPageControlUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 556);
            this._RowLayoutPageControlUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaTop
            // 
            this._RowLayoutPageControlUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._RowLayoutPageControlUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._RowLayoutPageControlUnpinnedTabAreaTop.Name = "_RowLayoutPageControlUnpinnedTabAreaTop";
            this._RowLayoutPageControlUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaTop.Size = new System.Drawing.Size(1000, 0);
            this._RowLayoutPageControlUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaBottom
            // 
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 556);
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Name = "_RowLayoutPageControlUnpinnedTabAreaBottom";
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1000, 0);
            this._RowLayoutPageControlUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _RowLayoutPageControlAutoHideControl
            // 
            this._RowLayoutPageControlAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._RowLayoutPageControlAutoHideControl.Name = "_RowLayoutPageControlAutoHideControl";
            this._RowLayoutPageControlAutoHideControl.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlAutoHideControl.Size = new System.Drawing.Size(100, 556);
            this._RowLayoutPageControlAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.rowLayoutDesignerColumnListControl1);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager1;
            this.dockableWindow3.Size = new System.Drawing.Size(245, 242);
            this.dockableWindow3.TabIndex = 1;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.panel2);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 247);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(245, 289);
            this.dockableWindow2.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.propertyGridRowLayoutColumnInfo);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 247);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(245, 289);
            this.dockableWindow1.TabIndex = 2;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.ultraGroupBoxLayoutLoadSave);
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 247);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.ultraDockManager1;
            this.dockableWindow4.Size = new System.Drawing.Size(245, 289);
            this.dockableWindow4.TabIndex = 0;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow1);
            this.windowDockingArea3.Controls.Add(this.dockableWindow2);
            this.windowDockingArea3.Controls.Add(this.dockableWindow3);
            this.windowDockingArea3.Controls.Add(this.dockableWindow4);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(250, 556);
            this.windowDockingArea3.TabIndex = 13;
            // 
            // RowLayoutPageControl
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this._RowLayoutPageControlAutoHideControl);
            this.Controls.Add(this.pnlRowLayoutControl);
            this.Controls.Add(this.pnlHelpDescription);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this._RowLayoutPageControlUnpinnedTabAreaTop);
            this.Controls.Add(this._RowLayoutPageControlUnpinnedTabAreaBottom);
            this.Controls.Add(this._RowLayoutPageControlUnpinnedTabAreaLeft);
            this.Controls.Add(this._RowLayoutPageControlUnpinnedTabAreaRight);
            this.Name = "RowLayoutPageControl";
            this.Size = new System.Drawing.Size(1000, 556);
            this.Load += new System.EventHandler(this.RowLayoutPageControl_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeLayoutDesignOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayoutLoadSave)).EndInit();
            this.ultraGroupBoxLayoutLoadSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLayout)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlHelpDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
		#endregion // Win Generated Code

		#region Properties
		/// <summary>
		/// Grid that owns the designed band, exposed to other designer classes.
		/// </summary>
		internal UltraGridBase Grid
		{
			get { return this.grid; }
		}
		/// <summary>
		/// Read-only view of the unsaved-changes flag, used to decide whether loading a layout
		/// needs confirmation.
		/// </summary>
		private bool IsRowLayoutDirtied
		{
			get { return this.isRowLyoutDirtied; }
		}
		/// <summary>
		/// Exposes the column info property grid so other designer classes can set its selected
		/// object.
		/// </summary>
		internal PropertyGrid PropertyGridRowLayoutColumnInfo
		{
			get { return this.propertyGridRowLayoutColumnInfo; }
		}
		/// <summary>
		/// Exposes the shared context menu so the design surface can show it over the grid.
		/// </summary>
		internal ContextMenu RowLayoutControlContextMenu
		{
			get { return this.cmRowLayoutControlContextMenu; }
		}
		/// <summary>
		/// Band as currently held by the design surface, or null before the surface exists. The
		/// tree, button and reflow handlers all return early when this is null.
		/// </summary>
		private UltraGridBand SelectedBand
		{
			get
			{
				if (null == rowLayoutGridControl)
				{
					return null;
				}
				return rowLayoutGridControl.Band;
			}
		}
		internal RowLayoutDesignerColumnListControl RowLayoutDesignerColumnListControl
		{
			get { return this.rowLayoutDesignerColumnListControl1; }
		}
		
		
		/// <summary>
		/// True for a standard (non-card) view whose labels are laid out separately from cells. In
		/// that case the Left, Right and Bottom label position menu items are disabled.
		/// </summary>
		private bool DisableLeftRightBottomLabelPositions
		{
			
			get
			{
				// Both conditions must fail to disable: card view, or labels kept with cell data,
				// each re-enables the side positions.
				bool isCardView = this.band.CardView;
				bool isLabelStyleWithCellData = (this.band.RowLayoutLabelStyle == RowLayoutLabelStyle.WithCellData);
				
				if (!isCardView && !isLabelStyleWithCellData)
					return true;

				return false;
			}
		} 
		
		
		/// <summary>
		/// True only in card view with the MergedLabels card style. That also disables Top, leaving
		/// Default, None and Label Only available.
		/// </summary>
		private bool DisableTopLeftRightBottomLabelPositions
		{
			
			get
			{
				bool isCardView = this.band.CardView;
				CardStyle style =  this.band.CardSettings.Style;

				if(isCardView)
				{
					if(  style == CardStyle.MergedLabels )
						return true;
				}

				return false;
			}
		}

		#endregion // Properties

		#region Public Methods

		/// <summary>
		/// Event fires when the state of the control changes.  Allows list containers to determine
		/// when anything on the page has changed and requires apply.
		/// </summary>
        public event System.EventHandler DirtyStateChanged;

		#endregion // Public Methods		
		
		#region Event Handlers (i.e. ObjectChanged)

		/// <summary>
		/// Fires when the user control loads.  Responsible for calling initialize to setup the gird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RowLayoutPageControl_Load(object sender, System.EventArgs e)
		{
			// Initialize binds the design surface to the band and lays out its elements before
			// SyncUIWithBandState reads band settings into the tree and combos. The order matters
			// because the sync refreshes the column list, which Initialize has just bound to the
			// surface.
			this.Initialize(band);
			this.SyncUIWithBandState();
			// Selects the first column again after the sync, so the property grid shows that
			// column's info when the page first appears.
			EnsureGridColumnSelected(band);
		}

		private void pnlRowLayoutControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void ckResizingGuides_CheckedChanged(object sender, System.EventArgs e)
		{
			// Guides are shown only for the fully Checked state; any other state hides them.
			if (CheckState.Checked == this.ckResizingGuides.CheckState)
			{
				this.rowLayoutGridControl.ShowAdorners = true;
			}
			else
			{
				this.rowLayoutGridControl.ShowAdorners = false;
			}
		}

		#region treeLayoutPageControl events
		/// <summary>
		/// Applies a checked tree option to the selected band. Each child node's key picks the band
		/// or Override property, and its Tag, set in PopultateTreeLayoutDesign, supplies the enum
		/// value cast here. The Tag type and the cast type must match, or the unboxing throws.
		/// </summary>
		private void treeLayoutDesignOptions_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			// The CL.VB and CS versions fire this event when Parent is null for some reason.
			//
			if (null == e.TreeNode) { return; }

			// Nothing is written while the design surface has no band.
			UltraGridBand band = this.SelectedBand;
			if ( null == band )
				return;

			UltraTreeNode node = e.TreeNode;

			string key = node.Key;

			switch( key )
			{
				// The two view option nodes carry no Tag, so the view is chosen by key alone. The
				// column list is resynced because the view change affects which columns it shows.
				case LAYOUTDESIGN_STANDARDVIEW:
					band.CardView = false;
					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();

					break;
				case LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS:
					// The only checkbox node. Checked keeps labels with cell data; unchecked sets
					// Separate. For example, unchecking it in standard view makes
					// DisableLeftRightBottomLabelPositions true.
					band.RowLayoutLabelStyle = CheckState.Checked == node.CheckedState ? RowLayoutLabelStyle.WithCellData : RowLayoutLabelStyle.Separate;

					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
					break;
				case LAYOUTDESIGN_CARDVIEW:
					band.CardView = true;
					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
					break;
				case LAYOUTDESIGN_CARDVIEW_STANDARDLABELS:	
					// The three card style nodes store CardStyle values in their Tags, so one
					// assignment covers each of them.
					band.CardSettings.Style = (CardStyle)node.Tag;
					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
					break;
				case LAYOUTDESIGN_CARDVIEW_MERGEDLABELS:	
					band.CardSettings.Style = (CardStyle)node.Tag;
					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
					break;
				case LAYOUTDESIGN_CARDVIEW_COMPRESSED:	
					band.CardSettings.Style = (CardStyle)node.Tag;
					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
					break;
				// All seven label position keys fall through to one assignment, because each
				// node's Tag already holds its LabelPosition value.
				case LAYOUTDESIGN_LABELPOSITION_DEFAULT:
				case LAYOUTDESIGN_LABELPOSITION_NONE:
				case LAYOUTDESIGN_LABELPOSITION_TOP:
				case LAYOUTDESIGN_LABELPOSITION_LEFT:
				case LAYOUTDESIGN_LABELPOSITION_RIGHT:
				case LAYOUTDESIGN_LABELPOSITION_BOTTOM:
				case LAYOUTDESIGN_LABELPOSITION_LABELONLY:
					band.RowLayoutLabelPosition = (LabelPosition)node.Tag;
					this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
					break;
				// The runtime sizing, span sizing and column moving groups only change Override
				// settings, so they do not resync the column list.
				case LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT:
				case LAYOUTDESIGN_RUNTIMELABELSIZING_NONE:
				case LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL:
				case LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL:
				case LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH:
					band.Override.AllowRowLayoutLabelSizing = (RowLayoutSizing)node.Tag;
					break;
				case LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT:
				case LAYOUTDESIGN_RUNTIMECELLSIZING_NONE:
				case LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL:
				case LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL:
				case LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH:
					band.Override.AllowRowLayoutCellSizing = (RowLayoutSizing)node.Tag;
					break;
				case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT:
				case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE:
				case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL:
				case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE:
				case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE:
					band.Override.AllowRowLayoutLabelSpanSizing = (GridBagLayoutAllowSpanSizing)node.Tag;
					break;
				case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT:
				case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE:
				case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL:
				case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE:
				case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE:
					band.Override.AllowRowLayoutCellSpanSizing = (GridBagLayoutAllowSpanSizing)node.Tag;
					break;
				case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT:
				case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE:
				case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL:
				case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE:
				case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE:
					band.Override.AllowRowLayoutColMoving = (GridBagLayoutAllowMoving)node.Tag;
					break;

				case LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT:
				case LAYOUTDESIGN_SHOWROWSELECTORS_TRUE:
				case LAYOUTDESIGN_SHOWROWSELECTORS_FALSE:
					band.Override.RowSelectors = (DefaultableBoolean)node.Tag;
					break;
				case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT:
				case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE:
				case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN:
				case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT:
					band.Override.RowSelectorHeaderStyle = (RowSelectorHeaderStyle)node.Tag;
					break;
			}

		}

		
		/// <summary>
		/// Attaches the shared tooltip provider only to node elements as the mouse enters them, so
		/// other tree elements keep their default tooltip behavior.
		/// </summary>
		private void treeLayoutDesignOptions_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (e.Element is TreeNodeUIElement)
			{
				// instantiate the 'toolTipManager' item only when the user mouses
				// over a TreeNodeUIElement.
				if (treeToolTipManager == null)
					treeToolTipManager = new TreeToolTipManager();
				e.Element.ToolTipItem  = treeToolTipManager;
			}
		}

		/// <summary>
		/// Detaches the provider when the mouse leaves a node element, so a stale provider is not
		/// left on that element.
		/// </summary>
		private void treeLayoutDesignOptions_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (e.Element is TreeNodeUIElement)
			{
				e.Element.ToolTipItem = null;
			}

		}
		#endregion // treeLayoutPageControl events

		#region cmdReflowLayout

		/// <summary>
		/// Rearranges the selected band's visible columns into the number of logical columns chosen
		/// in the spin box. The spin box minimum is 1, so the divisor used by ReflowLayout is never
		/// zero.
		/// </summary>
		private void cmdReflowLayout_Click(object sender, System.EventArgs e)
		{
			UltraGridBand band = this.SelectedBand;
			if ( null != band )
			{
				this.ReflowLayout( band, (int)this.numericUpDownColumns.Value );
			}
		}

		#endregion // cmdReflowLayout

		#region comboBoxLayout and associated buttons events
		/// <summary>
		/// Applies the saved layout named in the combo text to the selected band. When there are
		/// unsaved changes, the user must confirm first.
		/// </summary>
		private void cmdLoadLayout_Click(object sender, System.EventArgs e)
		{
			UltraGridBand band = this.SelectedBand;
			if ( null == band )
				return;

			// The combo text may be the summary text written by SyncLayoutCombos rather than a
			// key. In that case the existence check below fails and nothing is applied.
			string key = this.comboBoxLayout.Text.Trim();

			// Key must not be null or spaces...
			if ( null != key && key.Length > 0)
			{
				// Veryify band's layouts collection contains the specified key...
				if ( band.RowLayouts.Exists(key) )
				{
					// OK by default, so that without unsaved changes the layout applies with no
					// prompt.
					DialogResult result = DialogResult.OK;

					// If the row layout is dirty, warn the user that they will lose all their changes...
					//
					
					if ( this.IsRowLayoutDirtied )
						result = System.Windows.Forms.MessageBox.Show( this.FindForm(),
							Shared.SR.GetString("RowLayoutDesigner_LoadLayout_Message1_Text"), 
							Shared.SR.GetString("RowLayoutDesigner_LoadLayout_Message1_Caption"), 
							MessageBoxButtons.OKCancel, 
							MessageBoxIcon.Question);

					// Cancel in the prompt leaves the band and the dirty flag untouched.
					if ( DialogResult.OK == result )
					{
						// When applying the row layout, we will be getting notifications that column positions are changes. If we respond to those notifications,
						// we can get exceptions due to the fact that the cells are not associated with rows yet, since we haven't done the post processing that
						// associates them with rows. We don't need to be responding to those re-configure anyway since we are going to re-configure after we
						// finish applying the row layout.
						if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
							this.rowLayoutGridControl.MainElement.SuppressGridPropertyChanged();

						// The try/finally guarantees that notifications are resumed even if Apply
						// or the UI sync throws.
						try
						{
							// Apply replaces the band's current arrangement, so the dirty flag is
							// cleared and the tree is resynced to the applied settings.
							band.RowLayouts[key].Apply( );

							this.isRowLyoutDirtied = false;

							this.SyncUIWithBandState();
						}
						finally
						{
							if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
								this.rowLayoutGridControl.MainElement.ResumeGridPropertyChanged();
						}
					}
				}
			}
		}
		/// <summary>
		/// Removes the layout named in the combo text from the band's RowLayouts collection and
		/// then rebuilds the combo from that collection.
		/// </summary>
		private void cmdRemoveLayout_Click(object sender, System.EventArgs e)
		{
			UltraGridBand band = this.SelectedBand;
			if ( null == band )
				return;

			string key = this.comboBoxLayout.Text.Trim();

			// Key must not be null or spaces...
			if ( null != key && key.Length > 0)
			{
				// Veryify band's layouts collection contains the specified key...
				if ( band.RowLayouts.Exists(key) )
				{
					// Removal happens only when the key exists; an unknown or summary text leaves
					// the collection unchanged.
					band.RowLayouts.Remove( band.RowLayouts[key] );
				}
				// Drops the selected combo entry immediately. SyncLayoutCombos below then clears
				// and refills the list from the band anyway.
				if ( this.comboBoxLayout.SelectedIndex >= 0)
					this.comboBoxLayout.Items.RemoveAt( this.comboBoxLayout.SelectedIndex );
			}
			// Runs even when the key was blank, so the combo always ends up matching the band's
			// collection and its summary text.
			this.SyncLayoutCombos();
		}
		private void cmdResetLayout_Click(object sender, System.EventArgs e)
		{
			// Shares the confirmation-and-reset path with the context menu's Reset Row Layout
			// item.
			this.ResetCurrentRowLayout( );
		}
		/// <summary>
		/// Stores the current arrangement under a key entered in a modal dialog, either overwriting
		/// an existing layout of that name or adding a new one.
		/// </summary>
		private void cmdSaveLayoutAs_Click(object sender, System.EventArgs e)
		{
			UltraGridBand band = this.SelectedBand;
			if ( null == band )
				return;

			using ( RowLayoutDesignerSaveLayoutDialog saveLayoutDialog = new RowLayoutDesignerSaveLayoutDialog( band ) )
			{
				DialogResult dialogResult = saveLayoutDialog.ShowDialog( this );
				// The key is read before the dialog is disposed at the end of the using block.
				string enteredLayoutKey = saveLayoutDialog.GetEnteredLayoutKey();
			
				// Cancel, or an empty key, ends the method before any layout is touched.
				if ( DialogResult.Cancel == dialogResult || enteredLayoutKey.Length <= 0 )
					return;

				// When applying the row layout, we will be getting notifications that column positions are changes. If we respond to those notifications,
				// we can get exceptions due to the fact that the cells are not associated with rows yet, since we haven't done the post processing that
				// associates them with rows. We don't need to be responding to those re-configure anyway since we are going to re-configure after we
				// finish applying the row layout.
				if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
					this.rowLayoutGridControl.MainElement.SuppressGridPropertyChanged();

				try
				{
					// An existing layout with that key is reset first; a new key is added to the
					// collection. Both paths then call Reset(true) on the entry under that key.
					if ( band.RowLayouts.Exists( enteredLayoutKey ) )
					{
						band.RowLayouts[enteredLayoutKey].Reset( );
					}
					else
					{
						band.RowLayouts.Add( enteredLayoutKey );
					}
					band.RowLayouts[enteredLayoutKey].Reset( true );

					// After the save the current arrangement has a stored copy, so the overwrite
					// warning is no longer needed. The combo is rebuilt to include the new key.
					this.isRowLyoutDirtied = false;
					this.SyncLayoutCombos();
				}
				finally
				{
					if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
						this.rowLayoutGridControl.MainElement.ResumeGridPropertyChanged();
				}
			}
		}
		#endregion // comboBoxLayout and associated buttons events

		#region TreeView ContextMenu
		#region cmRowLayoutControlContextMenu
		/// <summary>
		/// Load and Remove are enabled only while the combo has a selected item with non-blank
		/// text. SyncLayoutCombos calls this with null arguments, which works because neither
		/// argument is read.
		/// </summary>
		private void comboBoxLayout_SelectionChanged(object sender, System.EventArgs e)
		{
			string selectedLayoutKey = comboBoxLayout.SelectedItem != null ? comboBoxLayout.SelectedItem.DisplayText.Trim() : null;
			bool isLayoutSelected = selectedLayoutKey != null && selectedLayoutKey.Length > 0;
			this.cmdLoadLayout.Enabled = isLayoutSelected;
			this.cmdRemoveLayout.Enabled = isLayoutSelected;
		}
		/// <summary>
		/// Decides the context menu's content each time it opens: a column-specific menu when the
		/// mouse is over a header or cell, otherwise the general grid menu.
		/// </summary>
		private void cmRowLayoutControlContextMenu_Popup(object sender, System.EventArgs e)
		{
			// Cleared first so a column hit from an earlier popup never leaks into the grid menu.
			// With no column, the label position items apply to the band.
			this.selectedColumn = null;

			// Check if context menu should be displayed because of a column.
			//
			if ( ShowColumnContextMenu() )
				return;

			// Check if context menu should be displayed because of general grid settings.
			//
			ShowGridControlContextMenu();
		}
		#endregion // cmRowLayoutControlContextMenu

		#region miLabelPosition
		
		/// <summary>
		/// Prepares the Label Position submenu when it is highlighted. It resets every item to
		/// unchecked and enabled, checks the item matching the current value, then disables the
		/// positions the band's view forbids.
		/// </summary>
		private void miLabelPosition_Select(object sender, System.EventArgs e)
		{
			// Remove the check boxes from all the sub items

			foreach ( MenuItem menuItem in this.miLabelPosition.MenuItems )
			{
				menuItem.Checked = false;
				menuItem.Enabled = true;
			}

			// Shows the selected column's own position when the menu was opened on a column,
			// otherwise the band-wide position.
			LabelPosition labelPosition = ( this.selectedColumn != null) ? this.selectedColumn.RowLayoutColumnInfo.LabelPosition : this.band.RowLayoutLabelPosition;

			switch ( labelPosition )
			{
				case LabelPosition.CellDefault:
					this.miLabelPosition_Default.Checked = true;
					break;
				case LabelPosition.None:
					this.miLabelPosition_None.Checked = true;
					break;
				case LabelPosition.Top:
					this.miLabelPosition_Top.Checked = true;
					break;
				case LabelPosition.Left:
					this.miLabelPosition_Left.Checked = true;
					break;
				case LabelPosition.Right:
					this.miLabelPosition_Right.Checked = true;
					break;
				case LabelPosition.Bottom:
					this.miLabelPosition_Bottom.Checked = true;
					break;
				case LabelPosition.LabelOnly:
					this.miLabelPosition_LabelOnly.Checked = true;
					break;
			}

			// Example: a card-view band with MergedLabels makes both properties true, so Top,
			// Left, Right and Bottom are all disabled. A standard band with separate labels
			// disables only Left, Right and Bottom.
			if (this.DisableLeftRightBottomLabelPositions || this.DisableTopLeftRightBottomLabelPositions)
			{				
				this.miLabelPosition_Left.Enabled = false;					
				this.miLabelPosition_Right.Enabled = false;					
				this.miLabelPosition_Bottom.Enabled = false;					
			} 

			if(this.DisableTopLeftRightBottomLabelPositions)
			{
				this.miLabelPosition_Top.Enabled = false;					
			}
		}

		/// <summary>
		/// Maps the clicked item to a LabelPosition by its Index within the submenu. The switch
		/// relies on the item order set in InitializeComponent, from Default at 0 to Label Only at
		/// 6.
		/// </summary>
		private void miLabelPosition_ItemClick(object sender, System.EventArgs e)
		{
			MenuItem menuItem = sender as MenuItem;

			if (menuItem == null)
				return;

			int index = menuItem.Index;

			// Used when the index matches no case, so an unexpected item falls back to
			// CellDefault.
			LabelPosition labelPosition = LabelPosition.CellDefault;

			switch ( index )
			{
				case 0:
					labelPosition = LabelPosition.CellDefault;
					break;
				case 1:
					labelPosition = LabelPosition.None;
					break;
				case 2:
					labelPosition = LabelPosition.Top;
					break;
				case 3:
					labelPosition = LabelPosition.Left;
					break;
				case 4:
					labelPosition = LabelPosition.Right;
					break;
				case 5:
					labelPosition = LabelPosition.Bottom;
					break;
				case 6:
					labelPosition = LabelPosition.LabelOnly;
					break;
			}

			// A column-level change touches only that column's info. A band-level change also
			// resyncs the tree, whose label position nodes show the band value.
			if ( this.selectedColumn != null )
			{
				this.selectedColumn.RowLayoutColumnInfo.LabelPosition = labelPosition;
			}
			else
			{
				this.band.RowLayoutLabelPosition = labelPosition;

				this.SyncUIWithBandState();
			}
		}

		#endregion // miLabelPosition

		#region miRowSelector MenuItems

		/// <summary>
		/// The header style submenu is meaningful only when the band resolves a non-zero row
		/// selector width; for example, row selectors turned off give width 0 and disable it.
		/// </summary>
		private void miRowSelectors_Select(object sender, System.EventArgs e)
		{
			// if there aren't any row selectors, disable the header style
			this.miRowSelectorHeaderStyle.Enabled = this.band.RowSelectorWidthResolved != 0;
		}

		/// <summary>
		/// Checks the Show Row Selectors item that matches the band's Override.RowSelectors value
		/// after clearing all three checks.
		/// </summary>
		private void miShowRowSelectors_Select(object sender, System.EventArgs e)
		{
			// Remove the check boxes from all the sub items
			foreach ( MenuItem menuItem in this.miShowRowSelectors.MenuItems )
			{
				menuItem.Checked = false;
			}

			DefaultableBoolean showRowSelectors = band.Override.RowSelectors;

			switch ( showRowSelectors )
			{
				case DefaultableBoolean.Default:
					this.miShowRowSelectors_Default.Checked = true;
					break;
				case DefaultableBoolean.True:
					this.miShowRowSelectors_True.Checked = true;
					break;
				case DefaultableBoolean.False:
					this.miShowRowSelectors_False.Checked = true;
					break;
			}

		}

		/// <summary>
		/// Converts the clicked item's Index (0 Default, 1 True, 2 False) into a
		/// DefaultableBoolean. It writes it to the band override and resyncs the tree's row
		/// selector nodes.
		/// </summary>
		private void miShowRowSelectors_ItemClick(object sender, System.EventArgs e)
		{
			MenuItem menuItem = sender as MenuItem;

			if (menuItem == null)
				return;

			int index = menuItem.Index;

			DefaultableBoolean showRowSelectors = DefaultableBoolean.Default;

			switch ( index )
			{
				case 0:
					showRowSelectors = DefaultableBoolean.Default;
					break;
				case 1:
					showRowSelectors = DefaultableBoolean.True;
					break;
				case 2:
					showRowSelectors = DefaultableBoolean.False;
					break;
			}

			this.band.Override.RowSelectors = showRowSelectors;

			this.SyncUIWithBandState();
		}

		/// <summary>
		/// Converts the clicked item's Index (0 Default, 1 None, 2 ExtendFirstColumn, 3
		/// SeparateElement) into the band's row selector header style. It then resyncs the tree so
		/// its matching node is checked.
		/// </summary>
		private void miRowSelectorHeaderStyle_ItemClick(object sender, System.EventArgs e)
		{
			MenuItem menuItem = sender as MenuItem;

			if (menuItem == null)
				return;

			int index = menuItem.Index;

			RowSelectorHeaderStyle rowSelectorHeaderStyle = RowSelectorHeaderStyle.Default;

			switch ( index )
			{
				case 0:
					rowSelectorHeaderStyle = RowSelectorHeaderStyle.Default;
					break;
				case 1:
					rowSelectorHeaderStyle = RowSelectorHeaderStyle.None;
					break;
				case 2:
					rowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn;
					break;
				case 3:
					rowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
					break;
			}

			this.band.Override.RowSelectorHeaderStyle = rowSelectorHeaderStyle;

			this.SyncUIWithBandState();
		}

		/// <summary>
		/// Mirrors the band's current header style as the single checked item in the submenu.
		/// </summary>
		private void miRowSelectorHeaderStyle_Select(object sender, System.EventArgs e)
		{
			// Remove the check boxes from all the sub items
			foreach ( MenuItem menuItem in this.miRowSelectorHeaderStyle.MenuItems )
			{
				menuItem.Checked = false;
			}

			RowSelectorHeaderStyle rowSelectorHeaderStyle = band.Override.RowSelectorHeaderStyle;

			switch ( rowSelectorHeaderStyle )
			{
				case RowSelectorHeaderStyle.Default:
					this.miRowSelectorHeaderStyle_Default.Checked = true;
					break;
				case RowSelectorHeaderStyle.None:
					this.miRowSelectorHeaderStyle_None.Checked = true;
					break;
				case RowSelectorHeaderStyle.ExtendFirstColumn:
					this.miRowSelectorHeaderStyle_ExtendFirstColumn.Checked = true;
					break;
				case RowSelectorHeaderStyle.SeparateElement:
					this.miRowSelectorHeaderStyle_SeparateElement.Checked = true;
					break;
			}
		}
		#endregion //miRowSelector MenuItems

		#region Show/Hide Column MenuItems

		/// <summary>
		/// Each of these column commands works through the design surface's main element. They do
		/// nothing until that element exists.
		/// </summary>
		private void miSelectAllColumns_Click(object sender, System.EventArgs e)
		{
			if ( this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null )
				this.rowLayoutGridControl.MainElement.SelectAllColumns();
		}

		private void miShowAllColumns_Click(object sender, System.EventArgs e)
		{
			if ( this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null )
				this.rowLayoutGridControl.MainElement.ShowAllColumns();
		}

		private void miHideAllColumns_Click(object sender, System.EventArgs e)
		{
			if ( this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null )
				this.rowLayoutGridControl.MainElement.HideAllColumns();
		}

		/// <summary>
		/// Hides only the column captured when the menu opened; from the grid menu, where no column
		/// was hit, the click does nothing.
		/// </summary>
		private void miHideColumn_Click(object sender, System.EventArgs e)
		{
			if (this.selectedColumn != null)
				this.selectedColumn.Hidden = true;
		}
		#endregion // Show/Hide Column MenuItems

		#region Layout Options menu items

		/// <summary>
		/// Each layout options item brings forward the dock pane whose key was assigned in
		/// InitializeComponent. Renaming a pane key there silently turns the matching item into a
		/// no-op, because the lookup returns null.
		/// </summary>
		private void miAvailableColumns_Click(object sender, System.EventArgs e)
		{
			DockableControlPane dockPane = this.ultraDockManager1.PaneFromKey("availableColumns") as DockableControlPane;
			if ( null != dockPane )
				dockPane.Activate();
		}

		private void miLayoutOptions_Click(object sender, System.EventArgs e)
		{
			DockableControlPane dockPane = this.ultraDockManager1.PaneFromKey("layoutDesign") as DockableControlPane;
			if ( null != dockPane )
				dockPane.Activate();
		}

		private void miColumnSettings_Click(object sender, System.EventArgs e)
		{
			DockableControlPane dockPane = this.ultraDockManager1.PaneFromKey("columnInfo") as DockableControlPane;
			if ( null != dockPane )
				dockPane.Activate();
		}

		private void miLoadSaveLayout_Click(object sender, System.EventArgs e)
		{
			DockableControlPane dockPane = this.ultraDockManager1.PaneFromKey("loadSaveLayout") as DockableControlPane;
			if ( null != dockPane )
				dockPane.Activate();
		}

		/// <summary>
		/// Same confirmation and reset as the Reset Layout button.
		/// </summary>
		private void miResetRowLayout_Click(object sender, System.EventArgs e)
		{
			this.ResetCurrentRowLayout( );
		}
		#endregion // Layout Options menu items

		#endregion // TreeView ContextMenu
	
		#region PropertyGridRowLayoutColumnInfo Events
		private void propertyGridRowLayoutColumnInfo_SelectedObjectsChanged(object sender, System.EventArgs e)
		{
		}
		#endregion // PropertyGridRowLayoutColumnInfo Events			
		#endregion // Event Handlers (i.e. ObjectChanged)

		#region Methods

		#region OnGridDirtyStateChanged
		/// <summary>
		/// Fires when the state of the UltraGridDesigner changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnGridDirtyStateChanged(object sender, System.EventArgs e)
		{
			// Force the parent page to recheck dirty status by firing DirtyStateChanged event...
			//
			this.DirtyStateChanged( this, EventArgs.Empty );
		}
		#endregion // OnGridDirtyStateChanged

		#region OnKeyDown/OnKeyUp

		/// <summary>
		/// Called when a key is depressed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			// The base handler runs first so normal key handling is kept. A key-down with Ctrl
			// among the modifiers flags the press and tells the design surface that Ctrl changed.
			base.OnKeyDown (e);
			
			if ( null != this.rowLayoutGridControl &&
				Keys.Control == (Keys.Control & e.Modifiers ) )
			{
				this.controlKeyPressed = true;
				this.rowLayoutGridControl.OnControlKeyToggled();
			}
		}

		/// <summary>
		/// Called when a key is released
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Reports the release only if a Ctrl key-down was recorded and Ctrl is no longer among
			// the modifiers. Clearing the flag keeps later key-ups from notifying again.
			base.OnKeyUp (e);

			if ( null != this.rowLayoutGridControl &&
				this.controlKeyPressed &&
				Keys.Control != (Keys.Control & e.Modifiers ) )
			{
				this.controlKeyPressed = false;
				this.rowLayoutGridControl.OnControlKeyToggled();
			}
		}

		#endregion //OnKeyDown/OnKeyUp

		#region Initialize
		/// <summary>
		/// Binds the page to a band: the design surface first, then the column list bound to that
		/// surface, then the title, the first-column selection and the saved layout combo. The
		/// column list and the selection both depend on the surface being initialized.
		/// </summary>
		internal void Initialize( UltraGridBand band )
		{
			this.band = band;

			this.rowLayoutGridControl.Initialize( band );

			// force the grid to position the elements - we are designing so it doesn't happen in
			// paint time
			this.rowLayoutGridControl.MainElement.VerifyChildElements(true);

			// The column list reads its columns through the design surface, so this must follow
			// the surface's Initialize.
			this.rowLayoutDesignerColumnListControl1.Initialize( this.rowLayoutGridControl );

			// Title text comes from a resource format that takes the band key as its argument.
			this.lblTitle.Text = Shared.SR.GetString("RowLayoutDesigner_Title", band.Key);

			
			EnsureGridColumnSelected(band);
			// Rebuilds the combo from the band's saved layouts, using the summary formats set in
			// InitializeDialogStrings.
			SyncLayoutCombos();
		}
		#endregion // Initialize

		#region InitializeDialogStrings
		/// <summary>
		/// Replaces designer text with localized resource strings for labels, tooltips, dock panes,
		/// buttons and context menu items. The two-line texts are joined with a newline.
		/// </summary>
		private void InitializeDialogStrings()
		{
			// Description / help label text
			//
			string pnlHelpDescriptionFirstLine = Shared.SR.GetString("RowLayoutDesigner_DragColumnHeadersLabel_FirstLine");
			string pnlHelpDescriptionSecondLine = Shared.SR.GetString("RowLayoutDesigner_DragColumnHeadersLabel_SecondLine");
			this.label1.Text = pnlHelpDescriptionFirstLine + "\n" + pnlHelpDescriptionSecondLine;

			// Resize Guides checkbox.
			//
			this.ckResizingGuides.Text = Shared.SR.GetString("RowLayoutDesigner_ResizingGuidesCheckBox_Text");
			string ckResizingGuides_ToolTip_FirstLine = Shared.SR.GetString("RowLayoutDesigner_ResizingGuidesCheckBox_ToolTip_FirstLine");
			string ckResizingGuides_ToolTip_SecondLine = Shared.SR.GetString("RowLayoutDesigner_ResizingGuidesCheckBox_ToolTip_SecondLine");
			string ckResizingGuides_ToolTip = ckResizingGuides_ToolTip_FirstLine + "\n" + ckResizingGuides_ToolTip_SecondLine;
			this.toolTip1.SetToolTip( this.ckResizingGuides, ckResizingGuides_ToolTip );

			// DockManagerPanes
			//
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane = null;
			
			// DockManagerPanes - Available Columns
			//
			dockableControlPane = this.ultraDockManager1.ControlPanes["availableColumns"];
			// Pane lookups use the same keys assigned in InitializeComponent and used by the
			// Layout Options menu handlers.
			dockableControlPane.Text = Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_Text");
			dockableControlPane.TextTab = Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_Text");
			dockableControlPane.ToolTipTab = Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_Text");
			dockableControlPane.ToolTipCaption = Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_ToolTipCaption");
			
			// DockManagerPanes - Layout Design
			//
			dockableControlPane = this.ultraDockManager1.ControlPanes["layoutDesign"];
			dockableControlPane.Text = Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_Text");
			dockableControlPane.TextTab	= Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_TextTab");
			dockableControlPane.ToolTipTab = Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_ToolTipTab");
			dockableControlPane.ToolTipCaption = Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_ToolTipCaption");
			
			// DockManagerPanes - Column Info
			//
			dockableControlPane = this.ultraDockManager1.ControlPanes["columnInfo"];
			dockableControlPane.Text = Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_Text");
			dockableControlPane.TextTab	= Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_TextTab");
			dockableControlPane.ToolTipTab = Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_ToolTipTab");
			dockableControlPane.ToolTipCaption = Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_ToolTipCaption");
			
			// DockManagerPanes - Save Load
			//
			dockableControlPane = this.ultraDockManager1.ControlPanes["loadSaveLayout"];
			dockableControlPane.Text = Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_Text");
			dockableControlPane.TextTab	= Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_TextTab");
			dockableControlPane.ToolTipTab = Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_ToolTipTab");
			dockableControlPane.ToolTipCaption = Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_ToolTipCaption");

			// Layout design pane
			//
			this.ultraGroupBox1.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutDesignPane_LogicalNumberOfColumns_GroupBox");
			this.cmdReflowLayout.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutDesignPane_ArangeColumns_Button");
			string cmdReflow_ToolTip = Shared.SR.GetString("RowLayoutDesigner_LayoutDesignPane_ArangeColumns_Button_ToolTip");
			toolTip1.SetToolTip( this.cmdReflowLayout, cmdReflow_ToolTip );
			
			// Layout Load Save pane
			//
			// ComboBox.
			this.comboBoxLayoutTextNone = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_None");
			// These three strings are stored rather than shown, because SyncLayoutCombos picks one
			// based on how many layouts exist.
			this.comboBoxLayoutTextSingular = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_Singular");
			this.comboBoxLayoutTextMultiple = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_Multiple");
			string comboBoxLayout_ToolTip = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_ToolTip");
			this.toolTip1.SetToolTip( this.comboBoxLayout, comboBoxLayout_ToolTip );
			// LoadLayout Button.
			this.cmdLoadLayout.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_LoadLayoutButton_Text");
			string cmdLoadLayout_ToolTip = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_LoadLayoutButton_ToolTip");
			toolTip1.SetToolTip( this.cmdLoadLayout, cmdLoadLayout_ToolTip );
			// RemoveLayout Button.
			this.cmdRemoveLayout.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_RemoveLayoutButton_Text");
			string cmdRemoveLayout_ToolTip = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_RemoveLayoutButton_ToolTip");
			toolTip1.SetToolTip( this.cmdRemoveLayout, cmdRemoveLayout_ToolTip );
			// SaveLayoutAs Button.
			this.cmdSaveLayoutAs.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_SaveLayoutAsButton_Text");
			string cmdSaveLayoutAs_ToolTip = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_SaveLayoutAsButton_ToolTip");
			toolTip1.SetToolTip( this.cmdSaveLayoutAs, cmdSaveLayoutAs_ToolTip );
			// ResetLayout Button.
			this.cmdResetLayout.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ResetLayoutButton_Text");
			string cmdResetLayout_ToolTip = Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ResetLayoutButton_ToolTip");
			toolTip1.SetToolTip( this.cmdResetLayout, cmdResetLayout_ToolTip );

			// ContextMenu Items
			//
			this.miSelectAllColumns.Text = Shared.SR.GetString("RowLayoutDesigner_SelectAllColumns_MenuItem");
			this.miShowAllColumns.Text = Shared.SR.GetString("RowLayoutDesigner_ShowAllColumns_MenuItem");
			this.miHideAllColumns.Text = Shared.SR.GetString("RowLayoutDesigner_HideAllColumns_MenuItem");
			this.miHideColumn.Text = Shared.SR.GetString("RowLayoutDesigner_HideColumn_MenuItem");
			this.miLabelPosition.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelPosition_Node");
			this.miLabelPosition_Default.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			this.miLabelPosition_None.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			this.miLabelPosition_Top.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Top_Node");
			this.miLabelPosition_Left.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Left_Node");
			this.miLabelPosition_Right.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Right_Node");
			this.miLabelPosition_Bottom.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Bottom_Node");
			this.miLabelPosition_LabelOnly.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelOnly_Node");

			this.miRowSelectors.Text = Shared.SR.GetString("RowLayoutDesigner_RowSelectors_MenuItem");
			this.miShowRowSelectors.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_Node");
			this.miShowRowSelectors_Default.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			this.miShowRowSelectors_True.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_True_Node");
			this.miShowRowSelectors_False.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_False_Node");
			this.miRowSelectorHeaderStyle.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_Node");
			this.miRowSelectorHeaderStyle_Default.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			this.miRowSelectorHeaderStyle_None.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			this.miRowSelectorHeaderStyle_ExtendFirstColumn.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_ExtendFirstColumn_Node");
			this.miRowSelectorHeaderStyle_SeparateElement.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_SeparateElement_Node");

			this.miAvailableColumns.Text = Shared.SR.GetString("RowLayoutDesigner_AvailableColumns_MenuItem");
			this.miLayoutOptions.Text = Shared.SR.GetString("RowLayoutDesigner_LayoutOptions_MenuItem");
			this.miColumnSettings.Text = Shared.SR.GetString("RowLayoutDesigner_ColumnSettings_MenuItem");
			this.miLoadSaveLayout.Text = Shared.SR.GetString("RowLayoutDesigner_LoadSaveLayout_MenuItem");
			this.miResetRowLayout.Text = Shared.SR.GetString("RowLayoutDesigner_ResetRowLayout_MenuItem");
		}
		#endregion // InitializeDialogStrings

		#region Registry related
		/// <summary>
		/// Registry path for this page's settings, nested under the designer dialog's own key.
		/// </summary>
		internal static readonly string ROWLAYOUTDESIGNERPAGECONTROL_REG_KEY = RowLayoutDesignerDialog.ROWLAYOUTDESIGNER_REG_KEY + @"\RowLayoutPageControl";

		/// <summary>
		/// Writes the dock manager's binary layout into a DockManagerSettings value under the
		/// current user's key. Any exception is caught and ignored, so a failed write leaves the
		/// stored settings as they were and the caller sees no error.
		/// </summary>
		internal void SaveSettingsToRegistry( )
		{
			RegistryKey rowLayoutDesignerPageControlKey = null;
			try
			{
				// CreateSubKey opens the key if it exists and creates it otherwise, so the first
				// save works without setup.
				rowLayoutDesignerPageControlKey = Registry.CurrentUser.CreateSubKey( ROWLAYOUTDESIGNERPAGECONTROL_REG_KEY );

				if ( null != rowLayoutDesignerPageControlKey )
				{
					// create a memory stream so we can write binary to it
					using ( MemoryStream stream = new MemoryStream() )
					{
						SaveDockManagerSettings( stream );

						// get the byte array 
						byte[] buffer = stream.GetBuffer();

						// write the array to the registry
						rowLayoutDesignerPageControlKey.SetValue( "DockManagerSettings", buffer );
					}
				}
			}
			catch
			{
			}
			finally
			{
				// The key is closed in finally, on success or failure.
				if ( null != rowLayoutDesignerPageControlKey )
					rowLayoutDesignerPageControlKey.Close();
			}
		}

		/// <summary>
		/// Restores the dock layout from the DockManagerSettings registry value. A missing value,
		/// or one that is not a byte array, leaves the current layout in place, and any exception
		/// while loading is ignored.
		/// </summary>
		internal void ApplySettingsFromRegistry( )
		{
			RegistryKey rowLayoutDesignerPageControlKey = null;
			try
			{
				rowLayoutDesignerPageControlKey = Registry.CurrentUser.CreateSubKey( ROWLAYOUTDESIGNERPAGECONTROL_REG_KEY );

				if ( null != rowLayoutDesignerPageControlKey )
				{
					// get the byte array from the registry
					byte[] buffer = rowLayoutDesignerPageControlKey.GetValue( "DockManagerSettings" ) as byte[];

					// The as-cast yields null for a missing or non-binary value, which skips the
					// load.
					if ( null != buffer )
					{
						// create a stream which we'll use to read it from
						using ( MemoryStream stream = new MemoryStream( buffer ) )
						{
							// make sure the position is set to the beginning
							stream.Position = 0;

							// The stream wraps the stored bytes and starts at position 0, so the
							// dock manager reads the layout from its beginning.
							LoadDockManagerSettings( stream );
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				if ( null != rowLayoutDesignerPageControlKey )
					rowLayoutDesignerPageControlKey.Close();
			}
		}

		/// <summary>
		/// Thin wrappers so callers can save or load the dock layout with any stream, not only the
		/// registry path above.
		/// </summary>
		internal void SaveDockManagerSettings( Stream stream )
		{
			this.ultraDockManager1.SaveAsBinary( stream );
		}

		internal void LoadDockManagerSettings( Stream stream )
		{
			this.ultraDockManager1.LoadFromBinary( stream );
		}
		#endregion // Registry related

		#region EnsureGridColumnSelected
		/// <summary>
		/// With row layout in use and at least one column, the band's first column is selected on
		/// the design surface. Without row layout, the property grid is cleared. When row layout is
		/// on but there are no columns, nothing changes.
		/// </summary>
		private void EnsureGridColumnSelected( UltraGridBand band )
		{
			if ( null != band && band.UseRowLayout )
			{
				RowLayoutGridControlUIElement rowLayoutGridControlUIElement = this.rowLayoutGridControl.MainElement;

				if ( null != rowLayoutGridControlUIElement && band.Columns.Count > 0 )
					rowLayoutGridControlUIElement.SelectColumn( band.Columns[0], true );
			}
			else
			{
				this.propertyGridRowLayoutColumnInfo.SelectedObject = null;
			}
		}
		#endregion // EnsureGridColumnSelected

		#region OnCurrentRowLayoutDirtied
		/// <summary>
		/// Called from outside this class when the layout changes; it only sets the flag that the
		/// load handler checks.
		/// </summary>
		internal void OnCurrentRowLayoutDirtied()
		{
			this.isRowLyoutDirtied = true;
		}
		#endregion // OnCurrentRowLayoutDirtied

		#region OnBandSelected
		private void OnBandSelected(UltraGridBand band)
		{
		}
		#endregion // OnBandSelected	
		#region OnColumnHiddenChanged
		/// <summary>
		/// Keeps the available-columns list in step when a column's Hidden state changes on the
		/// design surface.
		/// </summary>
		internal void OnColumnHiddenChanged()
		{
			this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns( );

		}
		#endregion // OnColumnHiddenChanged

		#region ReflowLayout
		/// <summary>
		/// Resets every column's row layout info, then places the visible columns in
		/// visible-position order on a grid nCols wide, with two units between neighbouring
		/// origins. For example, with nCols = 3 the fifth visible column (nRealCol 4) gets OriginX
		/// = 2 * (4 % 3) = 2 and OriginY = 2 * (4 / 3) = 2.
		/// </summary>
		private void ReflowLayout( UltraGridBand band, int nCols )
		{
			Debug.Assert(null != band,"ArgumentNull!  band must be non-null");
			if (null == band)
				return;

			// When applying the row layout, we will be getting notifications that column positions are changes. If we respond to those notifications,
			// we can get exceptions due to the fact that the cells are not associated with rows yet, since we haven't done the post processing that
			// associates them with rows. We don't need to be responding to those re-configure anyway since we are going to re-configure after we
			// finish applying the row layout.
			if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
				this.rowLayoutGridControl.MainElement.SuppressGridPropertyChanged();

			try
			{
				// Columns are copied into an array and sorted, so placement follows the order the
				// user sees rather than collection order.
				object [] columns = band.Columns.All;

				// Sort the columns in visible position order.
				//
				Array.Sort( columns, new UltraGridBand.ColumnVisiblePositionComparer( ) ); 

				// Reset the row layout
				//
				int i;
				// The reset runs on all columns, hidden ones included, before any origin is set,
				// so leftover spans or origins cannot overlap the new grid.
				for ( i = 0; i < columns.Length; i++ )
				{
					((UltraGridColumn)columns[i]).ResetRowLayoutColumnInfo( );
				}
			
				// Now reconfigure
				//
				int nRealCol = 0;
				for ( i = 0; i < columns.Length; i++ )
				{
					UltraGridColumn column = (UltraGridColumn)columns[i];
					// Only columns visible in the layout consume a slot, so hidden columns leave
					// no gaps. nRealCol counts placed columns, not array positions.
					if ( column.IsVisibleInLayout )
					{
						column.RowLayoutColumnInfo.OriginX = 2 * (nRealCol % nCols );
						column.RowLayoutColumnInfo.OriginY = 2 * (nRealCol / nCols );
						nRealCol++;
					}
				}
			}
			finally
			{
				// Resuming in finally keeps the design surface listening even if a reset or
				// assignment throws.
				if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
					this.rowLayoutGridControl.MainElement.ResumeGridPropertyChanged();
			}
		}

		#endregion // ReflowLayout

		#region ResetCurrentRowLayout
		/// <summary>
		/// After a Yes confirmation, resets the row layout info of every column of the selected
		/// band so the default arrangement returns. The dirty flag is not changed here.
		/// </summary>
		private void ResetCurrentRowLayout( )
		{
			UltraGridBand band = this.SelectedBand;

			if ( null != band)
			{
				DialogResult dialogResult = System.Windows.Forms.MessageBox.Show( this.FindForm(), 
					Shared.SR.GetString("RowLayoutDesigner_ResetLayoutConfirmation_Text"), 
					Shared.SR.GetString("RowLayoutDesigner_Confirm_MessageBoxTitle"), 
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question);

				if ( DialogResult.Yes == dialogResult )
				{
					int nCol;
					// Reset the column layout info so they go back to the original layout
					//
					for (nCol = 0; nCol < band.Columns.Count; nCol ++)
						band.Columns[nCol].ResetRowLayoutColumnInfo( );
				}
			}
		}
		#endregion // ResetCurrentRowLayout

		#region SyncLayoutCombo
		/// <summary>
		/// Clears and refills the layout combo from the selected band's RowLayouts keys, then
		/// writes a summary into the combo text. For example, three layouts give "3 " followed by
		/// the plural text, and one layout uses the singular text.
		/// </summary>
		private void SyncLayoutCombos( )
		{
			// The combo is cleared even when no band is available, so stale keys from a previous
			// band never remain.
			if (null != this.comboBoxLayout)
				this.comboBoxLayout.Items.Clear( );

			UltraGridBand band = this.SelectedBand;
			if ( null == band || null == this.comboBoxLayout )
				return;

			// Add the band's row layouts to the combo
			//
			for ( int i = 0; i < band.RowLayouts.Count; i++ )
			{
				this.comboBoxLayout.Items.Add(band.RowLayouts[i].Key);
			}

			int comboItems =  this.comboBoxLayout.Items.Count;

			if ( 0 >= comboItems )
                this.comboBoxLayout.Text = this.comboBoxLayoutTextNone;
			else
			{
				string textToUse = ( 1 == comboItems) ? this.comboBoxLayoutTextSingular : this.comboBoxLayoutTextMultiple;
				// The count is inserted through the "{0}" placeholder ahead of the chosen resource
				// text.
				this.comboBoxLayout.Text = string.Format( "{0} " + textToUse, comboItems );
			}

			// Re-evaluates whether Load and Remove should be enabled now that the items and text
			// have changed.
			this.comboBoxLayout_SelectionChanged( null, null );
		}
		#endregion // SyncLayoutCombo

		#region SyncUIWithBandState

		/// <summary>
		/// Pushes the band's current settings into the option tree, the logical column spin box and
		/// the column list. It throws ArgumentNullException when the band or the tree is missing,
		/// and NullReferenceException if a group key has no node.
		/// </summary>
		private void SyncUIWithBandState()
		{
			// Check that band is not null.
			//
			if ( null == this.band )
				throw new ArgumentNullException("band");

			// Check that tree is not null.
			//
			if ( null == this.treeLayoutDesignOptions )
				throw new ArgumentNullException("tree");

			// Set the columns        
			this.numericUpDownColumns.Maximum = this.band.Columns.Count;
			// The spin box maximum follows the column count and its value resets to 1 on every
			// sync, so a previously chosen column count is not kept.
			if ( this.numericUpDownColumns.Maximum >= 1 )
				this.numericUpDownColumns.Value = 1;
		
			// Set the view style
			if ( this.band.CardView )
			{
				// Checks the option node for the current view; the tree's option-button style
				// governs the sibling node.
				this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_CARDVIEW).CheckedState = CheckState.Checked;
				
			}
			else
			{
				this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_STANDARDVIEW).CheckedState = CheckState.Checked;
			}

			// Set the label style
			if ( this.band.RowLayoutLabelStyle == RowLayoutLabelStyle.WithCellData )
			{
				// Checked for WithCellData, unchecked for any other style.
				this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS).CheckedState = CheckState.Checked;
			}
			else
			{
				this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS).CheckedState = CheckState.Unchecked;
			}

			//Set the Card Style
			switch ( this.band.CardSettings.Style )
			{
				// VariableHeight has no node of its own, so it is shown as Standard Labels.
				case CardStyle.StandardLabels:	
				case CardStyle.VariableHeight:
					this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_CARDVIEW_STANDARDLABELS).CheckedState = CheckState.Checked;
					break;
				case CardStyle.MergedLabels:	
					this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_CARDVIEW_MERGEDLABELS).CheckedState = CheckState.Checked;
					break;
				case CardStyle.CompressedLabels:	
					this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_CARDVIEW_COMPRESSED).CheckedState = CheckState.Checked;
					break;
			}

			// Set the label position.
			//
			UltraTreeNode treeNode;

			// Each group is matched by comparing the band value with the Tag of each child node;
			// the first match is checked. If no child's Tag equals the value, no node in that
			// group is set by this pass.
			NodeEnumerator enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_LABELPOSITION).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				// The unboxing cast requires every child of this group to carry a LabelPosition
				// Tag, as PopultateTreeLayoutDesign assigns.
				if ( (LabelPosition)treeNode.Tag == this.band.RowLayoutLabelPosition )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the label sizing.
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_RUNTIMELABELSIZING).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (RowLayoutSizing)treeNode.Tag == this.band.Override.AllowRowLayoutLabelSizing )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the cell sizing
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_RUNTIMECELLSIZING).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (RowLayoutSizing)treeNode.Tag == this.band.Override.AllowRowLayoutCellSizing )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the label span sizing
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_RUNTIMELABELSPANSIZING).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (GridBagLayoutAllowSpanSizing)treeNode.Tag == this.band.Override.AllowRowLayoutLabelSpanSizing )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the cell span sizing
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_RUNTIMECELLSPANSIZING).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (GridBagLayoutAllowSpanSizing)treeNode.Tag == this.band.Override.AllowRowLayoutCellSpanSizing )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the column moving
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_RUNTIMECOLUMNMOVING).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (Infragistics.Win.Layout.GridBagLayoutAllowMoving)treeNode.Tag == this.band.Override.AllowRowLayoutColMoving )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the showRowSelectors
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_SHOWROWSELECTORS).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (DefaultableBoolean)treeNode.Tag == this.band.Override.RowSelectors )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}

			// Set the rowSelectorHeaderStyle
			//
			enumerator = this.treeLayoutDesignOptions.GetNodeByKey(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE).Nodes.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				treeNode = enumerator.Current;
				if ( (RowSelectorHeaderStyle)treeNode.Tag == this.band.Override.RowSelectorHeaderStyle )
				{
					treeNode.CheckedState = CheckState.Checked;
					break;
				}
			}
			
			// Sync the listbox to reflect check boxes
			//
			this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
		}

		/// <summary>
		/// Tree node keys shared by PopultateTreeLayoutDesign, the AfterCheck handler, the tooltip
		/// lookup and this sync. Each key must be unique in the tree, because nodes are found by
		/// GetNodeByKey and options are recognised by key.
		/// </summary>
		private const string LAYOUTDESIGN_STANDARD_CARDVIEW							= "A";
		private const string LAYOUTDESIGN_STANDARDVIEW								= "A1";
		private const string LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS			= "A1_1";
		private const string LAYOUTDESIGN_CARDVIEW									= "A2";
		private const string LAYOUTDESIGN_CARDVIEW_STANDARDLABELS						= "A2_1";
		private const string LAYOUTDESIGN_CARDVIEW_MERGEDLABELS						= "A2_2";
		private const string LAYOUTDESIGN_CARDVIEW_COMPRESSED							= "A2_3";
		private const string LAYOUTDESIGN_LABELPOSITION								= "B" ;
		private const string LAYOUTDESIGN_LABELPOSITION_DEFAULT						= "B1";
		private const string LAYOUTDESIGN_LABELPOSITION_NONE							= "B2";
		private const string LAYOUTDESIGN_LABELPOSITION_TOP							= "B3";
		private const string LAYOUTDESIGN_LABELPOSITION_LEFT							= "B4";
		private const string LAYOUTDESIGN_LABELPOSITION_RIGHT							= "B5";
		private const string LAYOUTDESIGN_LABELPOSITION_BOTTOM						= "B6";
		private const string LAYOUTDESIGN_LABELPOSITION_LABELONLY						= "B7";
		private const string LAYOUTDESIGN_RUNTIMELABELSIZING							= "C";
		private const string LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT					= "C1";
		private const string LAYOUTDESIGN_RUNTIMELABELSIZING_NONE                      = "C2";
		private const string LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL				= "C3";
		private const string LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL					= "C4";
		private const string LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH						= "C5";
		private const string LAYOUTDESIGN_RUNTIMECELLSIZING							= "D";
		private const string LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT					= "D1";
		private const string LAYOUTDESIGN_RUNTIMECELLSIZING_NONE						= "D2";
		private const string LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL				= "D3";
		private const string LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL					= "D4";
		private const string LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH						= "D5";
		private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING						= "E";
		private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT				= "E1";
		private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE					= "E2";
		private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL				= "E3";
		private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE		= "E4";
		private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE		= "E5";
		private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING						= "F";
		private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT				= "F1";
		private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE					= "F2";
		private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL				= "F3";
		private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE		= "F4";
		private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE		= "F5";
		private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING							= "G";
		private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT					= "G1";
		private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE						= "G2";
		private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL					= "G3";
		private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE		= "G4";
		private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE		= "G5";

		/// <summary>
		/// Row selector group keys. Their child nodes carry DefaultableBoolean Tags that are cast
		/// back in AfterCheck and SyncUIWithBandState.
		/// </summary>
		private const string LAYOUTDESIGN_SHOWROWSELECTORS						= "H";
		private const string LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT				= "H1";
		private const string LAYOUTDESIGN_SHOWROWSELECTORS_TRUE					= "H2";
		private const string LAYOUTDESIGN_SHOWROWSELECTORS_FALSE					= "H3";

		/// <summary>
		/// Row selector header style group keys. Their child Tags are RowSelectorHeaderStyle
		/// values.
		/// </summary>
		private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE					= "I";
		private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT			= "I1";
		private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE				= "I2";
		private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN	= "I3";
		private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT	= "I4";
		
		#endregion // SyncUIWithBandState    

		#region PopultateTreeLayoutDesign
		/// <summary>
		/// Builds the option tree: nine bold root groups using image index 0, each with
		/// option-button children. Every child except the two view nodes and the checkbox node
		/// stores its enum value in Tag. AfterCheck and SyncUIWithBandState rely on those Tag
		/// types.
		/// </summary>
		private void PopultateTreeLayoutDesign( )
		{
			UltraTree tree = this.treeLayoutDesignOptions;

			tree.ImageList = this.imageList1;

			UltraTreeNode rootNode = null;
			UltraTreeNode node = null;
			UltraTreeNode node2 = null;

			// Standard/Card Option
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_STANDARD_CARDVIEW);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_StandardCardView_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// Standard option for standard / card option
			//
			node = new UltraTreeNode(LAYOUTDESIGN_STANDARDVIEW);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_StandardView_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			rootNode.Nodes.Add(node);

			// 'Keep Headers With Cells' option
			//
			node2 = new UltraTreeNode(LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS);
			node2.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_KeepHeadersWithCells_Node");
			node2.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			// The only checkbox node in the tree; AfterCheck reads its CheckedState to choose the
			// label style.
			node2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			node.Nodes.Add(node2);

			// Main Card Option node for standard / card option
			//
			node = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_CardView_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			rootNode.Nodes.Add(node);

			// CardView - Style Standardlabels
			//
			node2 = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW_STANDARDLABELS);
			node2.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_StandardLabels_Node");
			node2.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// Card style Tags are cast back to CardStyle in AfterCheck.
			node2.Tag = CardStyle.StandardLabels;
			node.Nodes.Add(node2);

			// CardView - Style Mergedlabels
			//
			node2 = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW_MERGEDLABELS);
			node2.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_MergedLabels_Node");
			node2.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node2.Tag = CardStyle.MergedLabels;
			node.Nodes.Add(node2);

			// CardView - Style Compressedlabels
			//
			node2 = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW_COMPRESSED);
			node2.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Compressed_Node");
			node2.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node2.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node2.Tag = CardStyle.CompressedLabels;
			node.Nodes.Add(node2);

			// Label Position
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelPosition_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// Label Position - Cell Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// Label position children are in the same order as the Label Position context submenu,
			// though the tree matches by Tag, not by position.
			node.Tag = LabelPosition.CellDefault;
			rootNode.Nodes.Add(node);

			// Label Position - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = LabelPosition.None;
			rootNode.Nodes.Add(node);

			// Label Position - Top
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_TOP);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Top_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = LabelPosition.Top;
			rootNode.Nodes.Add(node);

			// Label Position - Left
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_LEFT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Left_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = LabelPosition.Left;
			rootNode.Nodes.Add(node);

			// Label Position - Right
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_RIGHT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Right_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = LabelPosition.Right;
			rootNode.Nodes.Add(node);

			// Label Position - Bottom
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_BOTTOM);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Bottom_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = LabelPosition.Bottom;
			rootNode.Nodes.Add(node);

			// Label Position - LableOnly
			//
			node = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_LABELONLY);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelOnly_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = LabelPosition.LabelOnly;
			rootNode.Nodes.Add(node);

			// RunTime Label Sizing
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeLabelSizing_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// RunTime Label Sizing - Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Default;
			rootNode.Nodes.Add(node);

			// RunTime Label Sizing - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.None;
			rootNode.Nodes.Add(node);

			// RunTime Label Sizing - Horizontal
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Horizontal_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Horizontal;
			rootNode.Nodes.Add(node);

			// RunTime Label Sizing - Vertical
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Vertical_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Vertical;
			rootNode.Nodes.Add(node);

			// RunTime Label Sizing - Both
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Both_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// The Both option maps to RowLayoutSizing.Free; the same applies to the cell sizing
			// group below.
			node.Tag = RowLayoutSizing.Free;
			rootNode.Nodes.Add(node);

			// RunTime Cell Sizing
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeCellSizing_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// RunTime Cell Sizing - Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Default;
			rootNode.Nodes.Add(node);

			// RunTime Cell Sizing - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False; 
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.None;
			rootNode.Nodes.Add(node);

			// RunTime Cell Sizing - Horizontal
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Horizontal_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Horizontal;
			rootNode.Nodes.Add(node);

			// RunTime Cell Sizing - Vertical
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Vertical_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Vertical;
			rootNode.Nodes.Add(node);

			// RunTime Cell Sizing - Both
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Both_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowLayoutSizing.Free;
			rootNode.Nodes.Add(node);

			// RunTime Label Span Sizing
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeLabelSpanSizing_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// RunTime Label Span Sizing - Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// Label and cell span sizing groups share the GridBagLayoutAllowSpanSizing values and
			// differ only in which Override property AfterCheck writes.
			node.Tag = GridBagLayoutAllowSpanSizing.Default;
			rootNode.Nodes.Add(node);

			// RunTime Label Span Sizing - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.None;
			rootNode.Nodes.Add(node);

			// RunTime Label Span Sizing - AllowAll
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowAll_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.AllowAll;
			rootNode.Nodes.Add(node);

			// RunTime Label Span Sizing - AllowSpanXChange
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanXChange_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.AllowSpanXChange;
			rootNode.Nodes.Add(node);

			// RunTime Label Span Sizing - AllowSpanYChange
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanYChange_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.AllowSpanYChange;
			rootNode.Nodes.Add(node);

			// RunTime Cell Span Sizing
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeCellSpanSizing_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// RunTime Cell Span Sizing - Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.Default;
			rootNode.Nodes.Add(node);

			// RunTime Cell Span Sizing - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.None;
			rootNode.Nodes.Add(node);

			// RunTime Cell Span Sizing - AllowAll
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowAll_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.AllowAll;
			rootNode.Nodes.Add(node);

			// RunTime Cell Span Sizing - AllowSpanXChange
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanXChange_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.AllowSpanXChange;
			rootNode.Nodes.Add(node);

			// RunTime Cell Span Sizing - AllowSpanYChange
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanYChange_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowSpanSizing.AllowSpanYChange;
			rootNode.Nodes.Add(node);

			// RunTime Column Moving
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// RunTime Column Moving - Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// Column moving Tags are GridBagLayoutAllowMoving values, assigned to
			// AllowRowLayoutColMoving on check.
			node.Tag = GridBagLayoutAllowMoving.Default;
			rootNode.Nodes.Add(node);

			// RunTime Column Moving - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowMoving.None;
			rootNode.Nodes.Add(node);

			// RunTime Column Moving - AllowAll
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_AllowAll_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowMoving.AllowAll;
			rootNode.Nodes.Add(node);

			// RunTime Column Moving - AllowOriginXChange
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_AllowOriginXChange_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowMoving.AllowOriginXChange;
			rootNode.Nodes.Add(node);

			// RunTime Column Moving - AllowOriginYChange
			//
			node = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_AllowOriginYChange_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = GridBagLayoutAllowMoving.AllowOriginYChange;
			rootNode.Nodes.Add(node);

			// Show/Hide RowSelectors
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// Show RowSelectors Default option
			//
			node = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			// These three Tags line up with the Show Row Selectors submenu, whose items map Index
			// 0, 1 and 2 to the same values.
			node.Tag = DefaultableBoolean.Default;
			rootNode.Nodes.Add(node);

			// Show RowSelectors True option
			//
			node = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS_TRUE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_True_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = DefaultableBoolean.True;
			rootNode.Nodes.Add(node);

			// Show RowSelectors False option
			//
			node = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS_FALSE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_False_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = DefaultableBoolean.False;
			rootNode.Nodes.Add(node);

			// RowSelectorHeaderStyle
			//
			rootNode = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE);
			rootNode.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_Node");
			rootNode.Override.NodeAppearance.Image = 0;
			rootNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			tree.Nodes.Add(rootNode);

			// RowSelectorHeaderStyle - Default
			//
			node = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowSelectorHeaderStyle.Default;
			rootNode.Nodes.Add(node);

			// RowSelectorHeaderStyle - None
			//
			node = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowSelectorHeaderStyle.None;
			rootNode.Nodes.Add(node);

			// RowSelectorHeaderStyle - ExtendFirstColumn
			//
			node = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_ExtendFirstColumn_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowSelectorHeaderStyle.ExtendFirstColumn;
			rootNode.Nodes.Add(node);

			// RowSelectorHeaderStyle - SeparateElement
			//
			node = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT);
			node.Text = Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_SeparateElement_Node");
			node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			node.Tag = RowSelectorHeaderStyle.SeparateElement;
			rootNode.Nodes.Add(node);
		}

		#endregion // PopultateTreeLayoutDesign
		#region GetColumnFromPoint
		/// <summary>
		/// Finds the column under the current mouse position. It converts the screen position to
		/// the design surface's client coordinates, hit-tests its element tree, and prefers a
		/// header ancestor over a cell ancestor. It returns null when the point is over neither.
		/// </summary>
		private UltraGridColumn GetColumnFromPoint(Point screenPoint)
		{
			RowLayoutGridControlUIElement mainElement = this.rowLayoutGridControl.MainElement;

			// The position is read from Control.MousePosition at call time, which during a popup
			// is where the menu was opened.
			System.Drawing.Point p = Control.MousePosition;
			p = mainElement.Control.PointToClient( p );

			UIElement elementAtPoint = mainElement.ElementFromPoint(p);
            
			if ( elementAtPoint != null )
			{
				// Checking the header ancestor first means clicks on a column label resolve
				// through the header before any cell lookup.
				Infragistics.Win.UltraWinGrid.HeaderUIElement headerUIElement = elementAtPoint.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;

				if ( headerUIElement != null)
				{
					return headerUIElement.Header.Column;
				}
				else
				{
					Infragistics.Win.UltraWinGrid.CellUIElement cellUIElement = elementAtPoint.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.CellUIElement)) as Infragistics.Win.UltraWinGrid.CellUIElement;

					if ( cellUIElement != null )
					{
						return cellUIElement.Column; 
					}
				}
			}
			return null;
		}
		#endregion // GetColumnFromPoint		
		#region ShowAllContextMenuItems
		/// <summary>
		/// Restores visibility of every top-level item. Submenu items are not touched, since they
		/// are never hidden here.
		/// </summary>
		private void ShowAllContextMenuItems()
		{
			foreach ( MenuItem menuItem in this.cmRowLayoutControlContextMenu.MenuItems )
			{
				if (menuItem.Visible == false )
					menuItem.Visible = true;
			}
		}
		#endregion // ShowAllContextMenuItems
		#region HideAllContextMenuItems
		/// <summary>
		/// Hides every top-level item so the column menu can re-show just the few it needs.
		/// </summary>
		private void HideAllContextMenuItems()
		{
			foreach ( MenuItem menuItem in this.cmRowLayoutControlContextMenu.MenuItems )
			{
				if (menuItem.Visible == true )
					menuItem.Visible = false;
			}
		}
		#endregion // HideAllContextMenuItems
		#region ShowColumnContextMenu
		/// <summary>
		/// Builds the column menu when a header or cell is under the mouse: only Hide Column,
		/// Column Settings, Label Position and its divider stay visible. It returns false, changing
		/// nothing, when no column is found.
		/// </summary>
		private bool ShowColumnContextMenu()
		{
			System.Drawing.Point p = Control.MousePosition;
			UltraGridColumn column = this.GetColumnFromPoint(p);
			if (null == column)
				return false;

			this.HideAllContextMenuItems();

			this.miHideColumn.Visible = true;
			this.miColumnSettings.Visible = true;
			this.miLabelPosition.Visible = true;
			this.miLabelPositionDivider.Visible = true;

			// Storing the column makes Hide Column and the label position items act on it instead
			// of the band.
			this.selectedColumn = column;

			// Selecting the column on the design surface makes the right-clicked column the
			// current selection when the menu opens.
			this.rowLayoutGridControl.MainElement.SelectColumn( column, true );

			return true;
		}
		#endregion // ShowColumnContextMenu
		#region ShowGridControlContextMenu
		/// <summary>
		/// Builds the general grid menu from every item, minus the column-only Hide Column and two
		/// dividers. The show/hide all items are enabled according to the current hidden state of
		/// the columns.
		/// </summary>
		private void ShowGridControlContextMenu()
		{
			this.ShowAllContextMenuItems();
			this.miRowSelectoDivider.Visible = false;
			this.miHideColumnDivider.Visible = false;
			this.miHideColumn.Visible = false;

			if ( this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null )
			{
				// If every column is hidden, Hide All is disabled; if every column is visible,
				// Show All is disabled; a mixed state enables both.
				RowLayoutGridControlUIElement.ColumnsState state = this.rowLayoutGridControl.MainElement.GetColumnsHiddenState();
				bool isAllHidden = state == RowLayoutGridControlUIElement.ColumnsState.AllHidden;
				this.miHideAllColumns.Enabled = !isAllHidden;

				bool isAllVisible = state == RowLayoutGridControlUIElement.ColumnsState.AllVisible;
				this.miShowAllColumns.Enabled = !isAllVisible;
			}
		}
		#endregion // ShowGridControlContextMenu		
		#endregion // Methods

        #region Nested Types
        #region ColumnLabel Class
        /// <summary>
        /// Label that draws its text on one line, without wrapping, in the control text color
        /// across its client area.
        /// </summary>
        private class ColumnLabel: Label
        {
            protected override void OnPaint( PaintEventArgs e )
            {
                // The format is disposed right after drawing, since a new one is created on each
                // paint.
                StringFormat stringFormat = new StringFormat( StringFormatFlags.NoWrap );
                e.Graphics.DrawString( this.Text, this.Font, SystemBrushes.ControlText, this.ClientRectangle, stringFormat );
                stringFormat.Dispose();
            }
        }

        #endregion //ColumnLabel Class
        #endregion //Nested Types
   }
}

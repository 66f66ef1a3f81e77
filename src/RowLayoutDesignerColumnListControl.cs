/*
 * Lists the grid band's hidden, non-chaptered columns as owner-drawn header elements in a list box
 * that sits beside the row-layout grid designer. A column can be unhidden by double-clicking it,
 * or dragged onto the layout grid. Initialize must run first: it stores the grid control, which
 * Band and the main grid element read, and builds the list through SyncListBoxColumns. When a
 * press point is stored and hasCapture is set, MouseMove waits until the pointer travels more than
 * two pixels. It then calls TransferDragDropInfo, which hands the drag element, offset and column
 * to the grid's main element and clears the local drag state. Toolbar buttons sort the list or
 * show or hide all columns through the grid element.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.UltraWinGrid.Design
{
    internal partial class RowLayoutDesignerColumnListControl : System.Windows.Forms.UserControl
    {
        #region Private Members

        /// <summary>
        /// Height of each list row in pixels. The constructor applies it together with
        /// OwnerDrawFixed, so every header element is drawn in a 20-pixel band.
        /// </summary>
        private static readonly int  ITEM_HEIGHT = 20;

        /// <summary>
        /// Set only by Initialize. Band, RowLayoutGridControlUIElement and list population all
        /// dereference it, so they throw NullReferenceException until Initialize has run.
        /// </summary>
        private RowLayoutGridControl rowLayoutGridControl = null;
        private System.Windows.Forms.ListBox listBox;

        /// <summary>
        /// Drag state, held in the list box's own client coordinates. TransferDragDropInfo copies
        /// it to the grid element, and ResetDragDropInfo clears these fields along with hasCapture.
        /// </summary>
        private UltraGridColumn columnBeingDragged = null;
        private UIElement dragElem = null;
        /// <summary>
        /// Point.Empty means no pending press. MouseMove checks for it before measuring how far the
        /// pointer has moved.
        /// </summary>
        private Point lastMouseDownPoint = Point.Empty;
        private Point dragOffset = Point.Empty;
        internal Rectangle drawDropRect = Rectangle.Empty;
        private Rectangle dragItemRect = Rectangle.Empty;

        private bool isDragging = false;
        /// <summary>
        /// IsDragging needs both flags true. A stored press point with hasCapture set, while
        /// IsDragging is false, is what lets MouseMove start the hand-off.
        /// </summary>
        private bool hasCapture = false;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom;

        private System.ComponentModel.IContainer components;

        #endregion Private Members


        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public RowLayoutDesignerColumnListControl() 
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Set the properties of the ListBox control.
            this.ListBox.DrawMode = DrawMode.OwnerDrawFixed;
            // With integral height off, the list box docked as Fill can take any height and show a
            // partial last row.
            this.ListBox.IntegralHeight = false;
            this.ListBox.ItemHeight = ITEM_HEIGHT;
        }

        #endregion //Constructor

        #region Dispose

        /// <summary>
        /// Cleans up any resources being used by the control.
        /// </summary>
        /// <param name="disposing"><b>True</b> if managed resources should be cleaned up; <b>false</b> otherwise. </param>
        protected override void Dispose( bool disposing )
        {
            // Managed components, such as the toolbars manager built into components, are disposed
            // only when disposing is true.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        #endregion Dispose

        #region Designer Defined Code

        #region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool sortColumns_ToolButton1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sortColumns", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool hideAllColumnsColumns_ToolButton4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("hideAllColumns");
            Infragistics.Win.UltraWinToolbars.ButtonTool showAllColumnsColumns_ToolButton3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("showAllColumns");
            Infragistics.Win.UltraWinToolbars.StateButtonTool sortColumns_ToolButton = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sortColumns", "");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RowLayoutDesignerColumnListControl));
            Infragistics.Win.UltraWinToolbars.ButtonTool showAllColumnsColumns_ToolButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("showAllColumns");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool hideAllColumnsColumns_ToolButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("hideAllColumns");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.listBox = new System.Windows.Forms.ListBox();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox.IntegralHeight = false;
            this.listBox.Location = new System.Drawing.Point(0, 72);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(244, 154);
            this.listBox.TabIndex = 1;
            this.listBox.Resize += new System.EventHandler(this.listBox_Resize);
            this.listBox.MouseDown += new MouseEventHandler(listBox_MouseDown);
            this.listBox.DoubleClick += new System.EventHandler(this.listBox_DoubleClick);
            this.listBox.MouseUp += new MouseEventHandler(listBox_MouseUp);
            this.listBox.MouseMove += new MouseEventHandler(listBox_MouseMove);
            this.listBox.MouseLeave += new EventHandler(listBox_MouseLeave);
            this.listBox.DrawItem += new DrawItemEventHandler(listBox_DrawItem);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Native;
            ultraToolbar1.Text = "UltraToolbar1";
            sortColumns_ToolButton1.InstanceProps.IsFirstInGroup = true;
            hideAllColumnsColumns_ToolButton4.InstanceProps.IsFirstInGroup = true;
            hideAllColumnsColumns_ToolButton4.InstanceProps.RecentlyUsed = false;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            sortColumns_ToolButton1,
            hideAllColumnsColumns_ToolButton4,
            showAllColumnsColumns_ToolButton3});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance1.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance1.Image")));
            sortColumns_ToolButton.SharedProps.AppearancesSmall.Appearance = appearance1;
            sortColumns_ToolButton.SharedProps.Caption = "Sort Columns";
            sortColumns_ToolButton.SharedProps.ToolTipText = "Sort Alphabetically";
            appearance2.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance2.Image")));
            showAllColumnsColumns_ToolButton.SharedProps.AppearancesSmall.Appearance = appearance2;
            showAllColumnsColumns_ToolButton.SharedProps.Caption = "&Show All";
            showAllColumnsColumns_ToolButton.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            showAllColumnsColumns_ToolButton.SharedProps.ToolTipText = "Show All Columns";
            appearance3.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance3.Image")));
            hideAllColumnsColumns_ToolButton.SharedProps.AppearancesSmall.Appearance = appearance3;
            hideAllColumnsColumns_ToolButton.SharedProps.Caption = "&Hide All";
            hideAllColumnsColumns_ToolButton.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            hideAllColumnsColumns_ToolButton.SharedProps.ToolTipText = "Hide All Columns";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            sortColumns_ToolButton,
            showAllColumnsColumns_ToolButton,
            hideAllColumnsColumns_ToolButton});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 72);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 154);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(244, 72);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 154);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(244, 72);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 226);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(244, 0);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RowLayoutDesignerColumnListControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listBox,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom});
            this.Name = "RowLayoutDesignerColumnListControl";
            this.Size = new System.Drawing.Size(244, 226);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion //InitializeComponent

        #endregion //Designer Defined Code

		#region Properties

        /// <summary>
        /// Reads through the grid control, so it throws before Initialize has stored one.
        /// </summary>
        internal UltraGridBand Band
        {
            get
            {
                return rowLayoutGridControl.Band;
            }
        }

		/// <summary>
		/// The listbox
		/// </summary>
		internal System.Windows.Forms.ListBox ListBox
		{
			get
			{
                return listBox;
			}
		}

        internal bool IsDragging
        {
            get
            {
                // True only while both a drag is flagged and the list box holds capture.
                return this.isDragging && this.hasCapture;
            }
        }

        internal RowLayoutGridControl RowLayoutGridControl
        {
            get
            {
                return this.rowLayoutGridControl;
            }
        }

        internal RowLayoutGridControlUIElement RowLayoutGridControlUIElement 
        {
            get
            {
                return this.RowLayoutGridControl.MainElement;
            }
        }

		#endregion Properties

        #region Internal Methods

        /// <summary>
        /// The null check comes before storing. The store must come before SyncListBoxColumns,
        /// because population reads Band and the main element through the stored control.
        /// </summary>
        internal void Initialize(RowLayoutGridControl rowLayoutGridControl)
        {
            if (null == rowLayoutGridControl)
                throw new NullReferenceException("Initialize");

            this.rowLayoutGridControl = rowLayoutGridControl;

            this.SyncListBoxColumns();

            this.InitializeListControlStrings();
        }

        private void InitializeListControlStrings()
        {
            if (null == rowLayoutGridControl)
                throw new NullReferenceException("InitializeListControlStrings");

            // Replaces the designer-set tooltips and captions with resource strings, looking each
            // tool up by its key in the manager's Tools collection.
            this.ultraToolbarsManager1.Tools["sortColumns"].SharedProps.ToolTipText = Shared.SR.GetString("RowLayoutDesigner_ListControlToolBar_SortButton_ToolTip");
            this.ultraToolbarsManager1.Tools["showAllColumns"].SharedProps.Caption = Shared.SR.GetString("RowLayoutDesigner_ListControlToolBar_ShowAllButton_Caption");
            this.ultraToolbarsManager1.Tools["showAllColumns"].SharedProps.ToolTipText = Shared.SR.GetString("RowLayoutDesigner_ListControlToolBar_ShowAllButton_ToolTip");
            this.ultraToolbarsManager1.Tools["hideAllColumns"].SharedProps.Caption = Shared.SR.GetString("RowLayoutDesigner_ListControlToolBar_HideAllButton_Caption");
            this.ultraToolbarsManager1.Tools["hideAllColumns"].SharedProps.ToolTipText = Shared.SR.GetString("RowLayoutDesigner_ListControlToolBar_HideAllButton_ToolTip");
        }

        /// <summary>
        /// Rebuilds the list from scratch. Initialize, a double-click unhide and turning sorting
        /// off all call it.
        /// </summary>
        internal void SyncListBoxColumns()
        {
            if (null == this.ListBox)
                throw new NullReferenceException("listbox");

            this.ClearListBox();

            this.PopulateListBox();
        }

        #endregion //Internal Methods
    
		#region Private Methods

        private void ClearListBox()
        {
            // Ensure we're not holding onto any elements
            if (this.ListBox.Items.Count > 0)
            {
                // Items are copied out before Clear so each element can still be disposed after
                // the list drops its references. The foreach casts every item to
                // ListBoxDrawItemUIElement, so an item of any other type would throw
                // InvalidCastException.
                object[] itemsList = new object[this.ListBox.Items.Count];
                this.ListBox.Items.CopyTo(itemsList, 0);

                // Clear the list box
                this.ListBox.Items.Clear();

                foreach (ListBoxDrawItemUIElement listBoxDrawItemUIElement in itemsList)
                {
                    // And dispose the element
                    listBoxDrawItemUIElement.Dispose();
                }
            }
        }

        private void PopulateListBox()
        {
            // Clears the grid's column selection before rebuilding, so any selection made in the
            // grid is discarded on each sync.
            this.RowLayoutGridControlUIElement.ClearSelectedColumns();

            UltraGridColumn column;
            ListBoxDrawItemUIElement listBoxDrawItemUIElement;

            // Add all the hidden columns
            ColumnEnumerator colEnum = this.Band.Columns.GetEnumerator();
            while (colEnum.MoveNext())
            {
                column = colEnum.Current;
                // Only columns that are neither chaptered nor visible in the layout become items.
                // For example, a band with A visible, B hidden and C chaptered yields the single
                // item B. Items follow the band's column order unless Sorted is on.
                if (!column.IsChaptered && !column.IsVisibleInLayout)
                {
                    listBoxDrawItemUIElement = this.GetListBoxDrawItemElement(column.Key);
                    this.ListBox.Items.Add( listBoxDrawItemUIElement );
                }
            }
        }

        /// <summary>
        /// The press point and the item rectangle are each mapped from list-client to screen to
        /// grid-client coordinates. For example, a press at (10,30) in a list whose origin is at
        /// screen (100,200), with the grid at screen (400,150), becomes screen (110,230) and then
        /// grid (-290,80).
        /// </summary>
        private void TransferDragDropInfo()
        {
            RowLayoutGridControlUIElement rl = this.RowLayoutGridControlUIElement;

            Point pt = this.ListBox.PointToScreen(this.lastMouseDownPoint);

            pt = this.RowLayoutGridControl.PointToClient(pt);

            // Move the mousedown point.
            rl.LastMouseDownPoint = pt;

            Rectangle screenRect = this.ListBox.RectangleToScreen(this.dragItemRect);

            Rectangle rect = this.RowLayoutGridControl.RectangleToClient(screenRect);

            // Move the drag element.
            this.dragElem.Rect = rect;

            //Transfer over the important stuff.
            rl.DragElement = this.dragElem;
            rl.DragOffset = this.dragOffset;
            rl.ColumnBeingDragged = this.columnBeingDragged;
            rl.ExternalDragSource = true;

            // This must follow the copies because it nulls dragElem and columnBeingDragged. It
            // also clears hasCapture, so the list box's MouseMove stops treating the press as
            // pending once the grid takes over the drag.
            this.ResetDragDropInfo();

            // Capture the mouse. This will kick off the drag operation.
            rl.CaptureMouseForElement(rl);
        }

        private void ResetDragDropInfo()
        {
            this.lastMouseDownPoint = Point.Empty;
            this.dragOffset = Point.Empty;
            this.dragItemRect = Rectangle.Empty;

            this.dragElem = null;
            this.columnBeingDragged = null;

            this.hasCapture = false;
        }


        /// <summary>
        /// Returns a new header element parented to the band headers element, falling back to the
        /// row cell area. It returns null when the band, the key or both parents are missing. The
        /// ref column is assigned as soon as the key exists, so it can be set even when null is
        /// returned.
        /// </summary>
        private HeaderUIElement GetHeaderElement(string columnKey, ref UltraGridColumn column)
        {
            UltraGridBand band = this.Band;

            if ( band == null )
                return null;

            UIElement parentElement = null;
            HeaderUIElement header = null;

            if ( band.Columns.Exists(columnKey) )
            {
                column = band.Columns[columnKey];

                BandHeadersUIElement bandHeadersUIElement = (BandHeadersUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(BandHeadersUIElement), band);

                if ( bandHeadersUIElement != null )
                    parentElement = bandHeadersUIElement;
                else
                {
                    RowCellAreaUIElement rowCellArea = (RowCellAreaUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(RowCellAreaUIElement), band);

                    if ( rowCellArea == null )
                        return null;

                    parentElement = rowCellArea;
                }

                header = new HeaderUIElement(parentElement, column.Header);
            }

            return header;
        }

        /// <summary>
        /// Unlike GetHeaderElement, when no band headers element exists this creates one under the
        /// designer's row/column region intersection element rather than using the row cell area.
        /// It returns null for a missing band or key.
        /// </summary>
        private ListBoxDrawItemUIElement GetListBoxDrawItemElement(string columnKey)
        {
            UltraGridBand band = this.Band;

            if (band == null)
                return null;

            UltraGridColumn column = null;
            ListBoxDrawItemUIElement listBoxDrawItemUIElement = null;

            if (band.Columns.Exists(columnKey))
            {
                column = band.Columns[columnKey];

                BandHeadersUIElement bandHeadersUIElement = (BandHeadersUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(BandHeadersUIElement), band);
                if (bandHeadersUIElement == null)
                {
                    //find the RowColRegionIntersectionUI and use it as the parent of a new band headers element
                    DesignerRowColRegionIntersectionUIElement rowColRegionIntersectionUIElement = (DesignerRowColRegionIntersectionUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(DesignerRowColRegionIntersectionUIElement));
                    bandHeadersUIElement = new BandHeadersUIElement(rowColRegionIntersectionUIElement, band, true, null);
                }
                listBoxDrawItemUIElement = new ListBoxDrawItemUIElement(bandHeadersUIElement, column.Header);
            }
            return listBoxDrawItemUIElement;
        }

		#endregion Private Methods

        #region Event Handlers

        #region listBox_Resize

        /// <summary>
        /// Repainting the whole list makes DrawItem re-store each item's Rect, which the mouse
        /// handlers use for hit testing.
        /// </summary>
        private void listBox_Resize(object sender, EventArgs e)
        {
            ListBox.Invalidate();
        }

        #endregion //listBox_Resize

        #region listBox_DrawItem
        /// <summary>
        /// An index of -1 arrives when there is nothing to draw, for example when the list is
        /// empty.
        /// </summary>
        private void listBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
                return;

            ListBoxDrawItemUIElement listBoxDrawItemUIElement = ListBox.Items[e.Index] as ListBoxDrawItemUIElement;
            if (listBoxDrawItemUIElement == null)
                return;

            // The stored bounds are what MouseMove and MouseLeave hit-test against. They only stay
            // current because every paint rewrites them.
            listBoxDrawItemUIElement.Rect = e.Bounds;

            //ensure the hot tracked items are drawn correctly
            Point pt = Control.MousePosition;
            pt = ListBox.PointToClient(pt);
            // Hot tracking is decided here from the live pointer position, and it is suppressed
            // while the grid element is dragging.
            if (e.Bounds.Contains(pt) && !this.RowLayoutGridControlUIElement.IsDragging)
                listBoxDrawItemUIElement.ButtonState = UIElementButtonState.HotTracked;
            else
                listBoxDrawItemUIElement.ButtonState = UIElementButtonState.Normal;

            // draw the element
            listBoxDrawItemUIElement.Draw(e.Graphics, e.Bounds, true, AlphaBlendMode.Disabled, false);
        }
        #endregion //listBox_DrawItem

        #region listBox_MouseMove

        private void listBox_MouseMove(object sender, MouseEventArgs e)
        {       
            if (Point.Empty != this.lastMouseDownPoint && this.hasCapture && !this.IsDragging)
            {
                // Check to see if the mouse has moved.
                int moveX = e.X - this.lastMouseDownPoint.X;
                int moveY = e.Y - this.lastMouseDownPoint.Y;

                // Compares the squared distance against 4, so a drag starts only after more than
                // two pixels of movement. For example, (1,1) gives 2 and no drag, while (2,1)
                // gives 5 and a drag.
                if (moveX * moveX + moveY * moveY > 4)
                {
                    // Do a drag
                    this.TransferDragDropInfo();
                }

                // Returns whether or not the drag started, so hot tracking is skipped while a
                // press is pending.
                return;
            }

            ListBoxDrawItemUIElement listBoxDrawItemUIElement;
            Rectangle rect;

            // Entering an item only invalidates it, and DrawItem then sets HotTracked. Leaving an
            // item resets it to Normal before repainting. Any item that is not an element ends the
            // whole loop.
            foreach (object obj in this.ListBox.Items)
            {
                listBoxDrawItemUIElement = obj as ListBoxDrawItemUIElement;
                if (listBoxDrawItemUIElement == null)
                    return;

                rect = listBoxDrawItemUIElement.Rect;

                // If the mouse is over an item then change its appearance
                if (rect.Contains(new Point(e.X, e.Y)))
                {
                    // Skips the repaint when the item is already hot-tracked, so moving within one
                    // item does not keep invalidating it.
                    if (listBoxDrawItemUIElement.ButtonState != UIElementButtonState.HotTracked)
                        this.ListBox.Invalidate(rect);
                }
                else
                {
                    // Reset the appearance
                    if (listBoxDrawItemUIElement.ButtonState == UIElementButtonState.HotTracked)
                    {
                        listBoxDrawItemUIElement.ButtonState = UIElementButtonState.Normal;
                        this.ListBox.Invalidate(rect);
                    }
                }
            }
        }

        #endregion //listBox_MouseMove

        #region listBox_MouseUp

        /// <summary>
        /// Releasing the button before the threshold is crossed discards the pending press and its
        /// drag data.
        /// </summary>
        private void listBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.hasCapture)
            {
                this.ResetDragDropInfo();
            }
        }

        #endregion //listBox_MouseUp

        #region listBox_MouseLeave
        /// <summary>
        /// Once the pointer leaves the list, DrawItem can no longer reset hot tracking, so every
        /// hot-tracked item is reset here and repainted.
        /// </summary>
        private void listBox_MouseLeave(object sender, EventArgs e)
        {        
            foreach (object obj in this.ListBox.Items)
            {
                ListBoxDrawItemUIElement listBoxDrawItemUIElement = obj as ListBoxDrawItemUIElement;
                if (listBoxDrawItemUIElement == null)
                    return;

                if (listBoxDrawItemUIElement.ButtonState == UIElementButtonState.HotTracked)
                {
                    listBoxDrawItemUIElement.ButtonState= UIElementButtonState.Normal ;
                    ListBox.Invalidate(listBoxDrawItemUIElement.Rect);
                }
            }
        }

        #endregion //listBox_MouseLeave
        
        #region listBox_DoubleClick
        private void listBox_DoubleClick(object sender, EventArgs e)
        {
            // Uses the current pointer position rather than the selected index. IndexFromPoint
            // returns a negative value when no item is under the pointer, and then nothing
            // happens.
            Point pt = Control.MousePosition;
            pt = ListBox.PointToClient(pt);
            ListBoxDrawItemUIElement listBoxDrawItemUIElement;
            int index = ListBox.IndexFromPoint(pt);
            if (index >= 0)
            {
                listBoxDrawItemUIElement = ListBox.Items[index] as ListBoxDrawItemUIElement;
                if (listBoxDrawItemUIElement == null)
                    return;
            }
            else
            {
                return;
            }

            string key = listBoxDrawItemUIElement.Header.Column.Key;

            UltraGridColumn column = null;

            // Called only to fill the column through ref. The header element it returns is
            // discarded.
            this.GetHeaderElement( key, ref column);

            if ( column != null )
                column.Hidden = false;

            // Rebuilds the list from the band's current state after the column is unhidden.
            this.SyncListBoxColumns();
        }
        #endregion //listBox_DoubleClick

        #region ultraToolbarsManager1_ToolClick
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "sortColumns":
					Infragistics.Win.UltraWinToolbars.StateButtonTool sortColumnsButton = e.Tool as Infragistics.Win.UltraWinToolbars.StateButtonTool;

                    // When checked, the ListBox sorts its items by their text. Unchecking cannot
                    // undo the reordering, so the list is rebuilt in band column order instead.
                    if (sortColumnsButton.Checked)
                        this.ListBox.Sorted = true;
                    else
                    {
                        this.ListBox.Sorted = false;
                        this.SyncListBoxColumns();
                    }
					break;


				case "showAllColumns":
                    // Both commands are delegated to the grid element, and this handler does not
                    // resync the list itself.
                    this.RowLayoutGridControlUIElement.ShowAllColumns();

					break;

				case "hideAllColumns":
                    this.RowLayoutGridControlUIElement.HideAllColumns();

					break;
			}
		}
        #endregion //ultraToolbarsManager1_ToolClick

        #endregion //Event Handlers

    }
}

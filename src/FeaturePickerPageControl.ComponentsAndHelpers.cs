/*
 * Builds the feature picker page's layout and supplies the helpers that fill its feature tree and
 * keep its settings. A header sits on top, a description area at the bottom, and a main area holds
 * the feature tree and apply button on the left, a splitter, and a preview grid on the right. The
 * tree builders recurse through the layout's bands and tag each node with a NodeInfo that carries
 * its description and its band or column indexes. Other helpers restore the splitter position from
 * the registry, create a working grid, record which band nodes are expanded, and compare grid
 * structures.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Layout is suspended on the panels while they are configured and resumed at the end.
        /// Within pnlMain, the Fill panel is added first so that it docks last and takes the space
        /// left over by the splitter and the left panel. The hard-coded texts are later replaced by
        /// InitializeDialogStrings.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FeaturePickerPageControl));
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.lblHeading1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.cmdApplyFeatures = new Infragistics.Win.Misc.UltraButton();
			this.treeFeatures = new Infragistics.Win.UltraWinTree.UltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlRight = new System.Windows.Forms.Panel();
			this.gridPreviewFeatures = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblPreviewDescription = new Infragistics.Win.UltraLabelEx();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.lblFeatureDescription = new Infragistics.Win.UltraLabelEx();
			this.lblFeatureDescriptionTitle = new Infragistics.Win.UltraLabelEx();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.splitterVert = new System.Windows.Forms.Splitter();
			this.pnlHeader.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeFeatures)).BeginInit();
			this.pnlRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPreviewFeatures)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.pictureBox19);
			this.pnlHeader.Controls.Add(this.lblHeading1);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(576, 40);
			this.pnlHeader.TabIndex = 0;
			// 
			// pictureBox19
			// 
			this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.Location = new System.Drawing.Point(8, 12);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new System.Drawing.Size(16, 16);
			this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox19.TabIndex = 31;
			this.pictureBox19.TabStop = false;
			// 
			// lblHeading1
			// 
			this.lblHeading1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblHeading1.Appearance = appearance29;
			this.lblHeading1.Location = new System.Drawing.Point(24, 8);
			this.lblHeading1.Name = "lblHeading1";
			this.lblHeading1.Size = new System.Drawing.Size(544, 24);
			this.lblHeading1.TabIndex = 0;
			this.lblHeading1.Text = "Select desired control features below.  Note that some features may be non-selectable if they conflict with other selected features.";
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.cmdApplyFeatures,
																				  this.treeFeatures});
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(144, 264);
			this.pnlLeft.TabIndex = 1;
			// 
			// cmdApplyFeatures
			// 
			this.cmdApplyFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdApplyFeatures.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.cmdApplyFeatures.Location = new System.Drawing.Point(8, 224);
			this.cmdApplyFeatures.Name = "cmdApplyFeatures";
			this.cmdApplyFeatures.Size = new System.Drawing.Size(128, 24);
			this.cmdApplyFeatures.TabIndex = 1;
            this.cmdApplyFeatures.Text = "Apply Features";
			this.cmdApplyFeatures.Click += new System.EventHandler(this.cmdApplyFeatures_Click);
			// 
			// treeFeatures
			// 
			this.treeFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.treeFeatures.HideSelection = false;
			this.treeFeatures.ImageList = this.imageList1;
			this.treeFeatures.Name = "treeFeatures";
			this.treeFeatures.Size = new System.Drawing.Size(144, 208);
			this.treeFeatures.TabIndex = 0;
			this.treeFeatures.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeFeatures_AfterSelect);
			this.treeFeatures.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeFeatures_AfterCheck);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.gridPreviewFeatures,
																				   this.lblPreviewDescription});
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Location = new System.Drawing.Point(150, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(426, 264);
			this.pnlRight.TabIndex = 3;
			// 
			// gridPreviewFeatures
			// 
			this.gridPreviewFeatures.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = ((Infragistics.Win.UltraWinGrid.AllowAddNew)((Infragistics.Win.UltraWinGrid.AllowAddNew.Yes | Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop)));
			this.gridPreviewFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPreviewFeatures.Location = new System.Drawing.Point(0, 24);
			this.gridPreviewFeatures.Name = "gridPreviewFeatures";
			this.gridPreviewFeatures.Size = new System.Drawing.Size(426, 240);
			this.gridPreviewFeatures.TabIndex = 1;
			this.gridPreviewFeatures.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.gridPreviewFeatures_PropertyChanged);
			// 
			// lblPreviewDescription
			// 
			appearance30.BackColor = SystemColors.ControlDarkDark;
			appearance30.BackColor2 = SystemColors.ControlDark;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance30.FontData.BoldAsString = "True";
			appearance30.ForeColor = SystemColors.ControlLightLight;
			appearance30.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblPreviewDescription.Appearance = appearance30;
			this.lblPreviewDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPreviewDescription.Name = "lblPreviewDescription";
			this.lblPreviewDescription.Padding = new System.Drawing.Size(3, 0);
			this.lblPreviewDescription.Size = new System.Drawing.Size(426, 24);
			this.lblPreviewDescription.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblPreviewDescription.TabIndex = 0;
            this.lblPreviewDescription.Text = "Preview";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblFeatureDescription,
																					this.lblFeatureDescriptionTitle});
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 304);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(576, 48);
			this.pnlBottom.TabIndex = 4;
			// 
			// lblFeatureDescription
			// 
			appearance76.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblFeatureDescription.Appearance = appearance76;
			this.lblFeatureDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFeatureDescription.Location = new System.Drawing.Point(0, 16);
			this.lblFeatureDescription.Name = "lblFeatureDescription";
			this.lblFeatureDescription.Padding = new System.Drawing.Size(3, 0);
			this.lblFeatureDescription.Size = new System.Drawing.Size(576, 32);
			this.lblFeatureDescription.TabIndex = 1;
			this.lblFeatureDescription.Text = "Feature description";
			// 
			// lblFeatureDescriptionTitle
			// 
			appearance75.BackColor = SystemColors.ControlDarkDark;
			appearance75.BackColor2 = SystemColors.ControlDark;
			appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance75.FontData.BoldAsString = "True";
			appearance75.ForeColor = SystemColors.ControlLightLight;
			appearance75.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblFeatureDescriptionTitle.Appearance = appearance75;
			this.lblFeatureDescriptionTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFeatureDescriptionTitle.Name = "lblFeatureDescriptionTitle";
			this.lblFeatureDescriptionTitle.Padding = new System.Drawing.Size(3, 0);
			this.lblFeatureDescriptionTitle.Size = new System.Drawing.Size(576, 16);
			this.lblFeatureDescriptionTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblFeatureDescriptionTitle.TabIndex = 0;
            this.lblFeatureDescriptionTitle.Text = "Feature Description";
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pnlRight,
																				  this.splitterVert,
																				  this.pnlLeft});
			this.pnlMain.Location = new System.Drawing.Point(0, 40);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(576, 264);
			this.pnlMain.TabIndex = 5;
			// 
			// splitterVert
			// 
			this.splitterVert.Location = new System.Drawing.Point(144, 0);
			this.splitterVert.Name = "splitterVert";
			this.splitterVert.Size = new System.Drawing.Size(6, 264);
			this.splitterVert.TabIndex = 4;
			this.splitterVert.TabStop = false;
			// 
			// FeaturePickerPageControl
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlBottom,
																		  this.pnlHeader,
																		  this.pnlMain});
			this.Name = "FeaturePickerPageControl";
			this.Size = new System.Drawing.Size(576, 352);
			this.Load += new System.EventHandler(this.FeaturePickerPageControl_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeFeatures)).EndInit();
			this.pnlRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPreviewFeatures)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		/// <summary>
		/// Exposes the preview grid to code outside this control.
		/// </summary>
		internal UltraGrid PreviewGrid 
		{
			get { return this.gridPreviewFeatures; }
		}

		#region Feature tree creation

        /// <summary>
        /// Adds one checkbox node per band for the CardView feature, with child bands nested under
        /// their parent band's node.
        /// </summary>
        private void AddCardViewFeatureNodeForBand(
            TreeNodesCollection   nodesParentBand,
            UltraGridBand         currentBand)
        {
            // The key is "A1_" plus the band index; for example, band 0 gets "A1_0".
            UltraTreeNode    bandNode = nodesParentBand.Add("A1_" + currentBand.Index.ToString(), Utility.FormatBandDisplayName(currentBand));
            bandNode.Tag             = new NodeInfo(SR.GetString("FeaturePicker_Desc_CardViewBand", Utility.FormatBandDisplayName(currentBand)), new BandInfo(currentBand.Index), false);
            bandNode.Override.NodeStyle = NodeStyle.CheckBox;
            // The checked state has to be set before recursing, because each child node reads its
            // parent node's CheckedState to decide whether it is enabled.
            bandNode.CheckedState    = Utility.CheckStateFromBool(currentBand.CardView);

            // if the parent band has CardView, disable this node
            if ( null != currentBand.ParentBand )
                bandNode.Enabled = !Utility.BoolFromCheckState( bandNode.Parent.CheckedState );

            // Child bands are found by scanning every band in the layout for those whose
            // ParentBand is the current band.
            foreach (UltraGridBand childBand in currentBand.Layout.Bands)
            {
                // add child nodes
                if (childBand.ParentBand == currentBand)
                    this.AddCardViewFeatureNodeForBand(bandNode.Nodes, childBand);
            }
        }



		/// <summary>
		/// Builds a band node whose children are one checkbox per column, followed by the nodes for
		/// its child bands.
		/// </summary>
		private void AddFixedHeaderFeatureNodeForBand(
			TreeNodesCollection nodesParentBand,
			UltraGridBand	 currentBand)
		{
			UltraTreeNode treeNode;

			// For grids other than UltraGrid, FixedHeaders only apply to the highest band.
			//
			if (typeOfGridBeingDesigned != typeof(UltraGrid) && currentBand.Index > 0)
				return;

			UltraTreeNode bandNode = nodesParentBand.Add(GetFixedHeaderBandTreeNodeKey(currentBand), Utility.FormatBandDisplayName(currentBand));
            bandNode.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_FixedHeadersBand", Utility.FormatBandDisplayName(currentBand)), new BandInfo(currentBand.Index), false);

			// Card-view bands are disabled. The root band follows the layout's UseFixedHeaders
			// setting, and other bands keep their default state.
			if (currentBand.CardView)
				bandNode.Enabled = false;
			else if (currentBand.ParentBand == null)
				bandNode.Enabled =  currentBand.Layout.UseFixedHeaders; 
			
			// then the columns.
			//
			foreach ( UltraGridColumn column in currentBand.Columns)
			{
				// Chaptered columns get no node.
				if (!column.IsChaptered)
				{
					treeNode = bandNode.Nodes.Add(GetFixedHeaderColumnTreeNodeKey(column),
						column.Header.Caption);
					treeNode.Override.NodeStyle = NodeStyle.CheckBox;
					// The box starts checked when the column's header is already fixed.
					treeNode.CheckedState = Utility.CheckStateFromBool(column.Header.Fixed);
					treeNode.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_FixedHeadersColumn", 
						column.Key), new ColumnInfo(currentBand.Index, column.Index), true);
				}

			}

			// and then finally go down the children.
			//
			foreach (UltraGridBand childBand in currentBand.Layout.Bands)
			{
				if (childBand.ParentBand == currentBand)
                    AddFixedHeaderFeatureNodeForBand(bandNode.Nodes, childBand);
			}
		}

		#endregion // Feature tree creation

        #region FeaturePickerSettings loading / saving
        
        #region ApplySettingsFromRegistry
        /// <summary>
        /// Any failure is ignored, so the splitter keeps its current position.
        /// </summary>
        private void ApplySettingsFromRegistry()
        {
            RegistryKey    keyFeaturePicker = null;
            
            try
            {
                // CreateSubKey opens the key, or creates it if it is missing.
                keyFeaturePicker = Registry.CurrentUser.CreateSubKey(FEATUREPICKER_REG_KEY);
                if (null != keyFeaturePicker)
                {
                    // If no value is stored, the current position is used as the default.
                    this.splitterVert.SplitPosition = Convert.ToInt32( keyFeaturePicker.GetValue( "SplitterVertPosition", this.splitterVert.SplitPosition ));
                }
            }
            catch
            {
            }
            finally
            {
                // Closed in finally so that the key handle is released even when reading fails.
                if (null != keyFeaturePicker)
                    keyFeaturePicker.Close();
            }
        }
        #endregion //ApplySettingsFromRegistry

        #endregion // FeaturePickerSettings loading / saving

		#region Misc Last Minute Helpers

        private UltraGridBase CreateWorkGrid()
        {
            UltraGridBase work = new UltraGrid();

            // The work grid shares the designed grid's form BindingContext, and therefore its
            // currency managers; when there is no form, it gets a fresh context.
            System.Windows.Forms.Form  form = this.gridBeingDesigned.FindForm();
            if ( null != form )
                work.BindingContext = this.gridBeingDesigned.FindForm().BindingContext;
            else
                work.BindingContext = new BindingContext(); 

            return work;
        }

        private string GetFixedHeaderBandTreeNodeKey(UltraGridBand band)
        {
            // Band 2 gives "C2_2".
            return "C2_" + band.Index.ToString();
        }

        private string GetFixedHeaderColumnTreeNodeKey(UltraGridColumn column)
        {
            // Column 3 of band 1 gives "C2_1_3", which extends its band's key.
            return "C2_" + column.Band.Index.ToString() + "_" + column.Index.ToString();
        }

        /// <summary>
        /// Fills expandedBands, indexed by band index, so the array must be longer than the highest
        /// band index. The method recurses only into band nodes, so column nodes and anything under
        /// them are skipped.
        /// </summary>
        private void GetBandNodesExpandedStatus(TreeNodesCollection   nodes, bool[] expandedBands)
        {
            foreach ( UltraTreeNode node in nodes )
            {
                if ( null != node && ((NodeInfo)node.Tag).NodeData is BandInfo )
                {
                    BandInfo info = ((NodeInfo)node.Tag).NodeData as BandInfo;
                    if ( null != info )
                        expandedBands[info.BandIndex] = node.Expanded;

                    this.GetBandNodesExpandedStatus( node.Nodes, expandedBands );
                }
            }
        }



		// function to compare structure of grid1 and grid2... this is used to determine if we 
		// need to recreate the grids after applying certain features.
		private bool GetGridDataStructuresAreEquivalent(UltraGridBase grid1, UltraGridBase grid2)
		{
			// the structure not totally equivalent if # of bands are different
			if (grid1.DisplayLayout.Bands.Count != grid2.DisplayLayout.Bands.Count)
				return false;

			// if the number of columns are different for any of the corresponding bands,
			// return false
			for (int i=0; i<grid1.DisplayLayout.Bands.Count; i++)
				if (grid1.DisplayLayout.Bands[i].Columns.Count != grid2.DisplayLayout.Bands[i].Columns.Count)
					return false;

			// Only counts are compared. Two bands with 5 and 3 columns match another two-band grid
			// with 5 and 3 columns, even if the column keys differ.
			return true;

		}

		/// <summary>
		/// Replaces the designer texts with localized strings.
		/// </summary>
		private void InitializeDialogStrings()
		{
			this.cmdApplyFeatures.Text = SR.GetString("FeaturePicker_btn_ApplyFeatures");
            this.lblHeading1.Text = SR.GetString("FeaturePicker_lbl_Heading1");
            this.lblPreviewDescription.Text = SR.GetString("FeaturePicker_lbl_PreviewDescription");
        }

		#endregion // Misc Last Minute Helpers

	}
}

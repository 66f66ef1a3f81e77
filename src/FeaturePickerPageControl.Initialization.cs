using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;




using Transaction = System.ComponentModel.Design.DesignerTransaction;


namespace Infragistics.Win.UltraWinGrid.Design
{
	#region FeaturePickerPageControl

	/// <summary>
	/// Summary description for FeaturePickerPageControl.
	/// </summary>
	/// <remarks>
	/// <p class="note">
	/// <b>Important Note:</b>
	/// Although this topic applies to Windows Forms Edition, the FeaturePickerPageControl class itself is relevant only to the Visual Studio Toolbox Version of this product.
	/// </p>
	/// Defines the user interface control that displays the grid and editor tools and features, and
	/// allows the user to select items for display in the grid.
	/// </remarks>
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Sets the checked state of all the nodes having the passed in node's siblings.
		/// </summary>
		/// <param name="nodeWithSiblingsKey">The node containing the siblings in which we're interested.</param>
		/// <param name="siblingsAreChecked"></param>
		private void SetSiblingNodesCheckedState(string nodeWithSiblingsKey, bool siblingsAreChecked)
		{
			UltraTreeNode nodeWithSiblings = treeFeatures.GetNodeByKey(nodeWithSiblingsKey);

			// An unknown key leaves every node unchanged.
			if (nodeWithSiblings == null)
				return;

			UltraTreeNode sibling = null;

			while (true)
			{
				// If we don't have a current sibling node Get the very 1st one.
				if (sibling == null)
				{
					sibling = nodeWithSiblings.GetSibling(NodePosition.First);

					// If we don't have a sibling before the current node,
					// then try to get the one after the current node.
					if (sibling == null)
						sibling = nodeWithSiblings.GetSibling(NodePosition.Next);
				}
				else
					// Otherwise, get the next sibling after the current one.
					sibling = sibling.GetSibling(NodePosition.Next);

				// If we don't have a sibling, we're done.
				if (sibling == null)
					return;

				// If the sibling that we have is the node containing the
				// siblings, then ignore it - otherwise its check state will
				// change as well. That node gets handled outside of this code.
				if (sibling != nodeWithSiblings)
					this.SetNodeCheckedState(sibling.Key, siblingsAreChecked);

				// If the current sibling (i.e. the last one we had) has a
				// sibling after it, go back to the top - if not we're done.
				if (sibling.HasSibling(NodePosition.Next) == false)
					break;
			}
		}

		/// <summary>
		/// Prepares the page for a grid and must be paired with InitializeEnd, since
		/// inHostInitialize stays true until then. Each call rebuilds the work grid, so it can be
		/// called again for another grid.
		/// </summary>
		internal void InitializeBegin(Type typeOfGridBeingDesigned, UltraGridBase gridBeingDesigned, bool useApplyMode)
		{
			this.inHostInitialize = true;

			this.gridBeingDesigned = gridBeingDesigned;
			this.typeOfGridBeingDesigned = typeOfGridBeingDesigned;
			this.useApplyMode = useApplyMode;


			// only dispose work grids that were created here
			if (this.gridTemp != null && this.tempGridCreated)
			{
				this.gridTemp.Dispose();
				this.gridTemp = null;
				this.tempGridCreated = false;
			}

			if (useApplyMode)
			{
				this.gridTemp = this.CreateWorkGrid();
				this.tempGridCreated = true;

				// By specifying false for the addStyleValues parameter, we prevent
				// the SetupPreviewGridFromGrid method from trying to add styles to a grid that is sited,
				// which caused an error in the style property editors
				Utility.SetupPreviewGridFromGrid(this.gridTemp, gridBeingDesigned, false);
			}
			else
			{
				// Without apply mode, edits go straight to the designed grid, so the apply button
				// is hidden and the tree fills its space.
				this.gridTemp = gridBeingDesigned;
				this.cmdApplyFeatures.Visible = false;
				this.treeFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
			}


			this.InitializeTreeWithFeatures();

			this.UpdateTreeFeatureSettingsFromGrid(this.gridTemp);


			// if there are nodes, and nothing is currently selected, select the first node
			if (this.treeFeatures.Nodes.Count > 0 && this.treeFeatures.SelectedNodes.Count < 1)
				this.treeFeatures.Nodes[0].Selected = true;

			// Turn off the preview grid's PropertyChanged handling while settings are copied into
			// it, so this setup does not queue a deferred change.
			this.ignorePreviewGridPropertyChangedEvent = true;
			Utility.SetupPreviewGridFromGrid(this.gridPreviewFeatures, this.gridTemp, true);
			this.ignorePreviewGridPropertyChangedEvent = false;
		}

		internal void InitializeEnd()
		{
			this.inHostInitialize = false;
		}


		internal void SaveSettingsToRegistry()
		{
			Microsoft.Win32.RegistryKey key = null;

			try
			{
				// CreateSubKey opens the key or creates it under HKEY_CURRENT_USER, so the split
				// position is kept per user.
				key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( FEATUREPICKER_REG_KEY );

				if ( null != key )
				{
					key.SetValue( "SplitterVertPosition", this.splitterVert.SplitPosition );
				}
			}
			catch
			{
			}
			finally
			{
				// The key is closed even when SetValue throws; any error while saving is swallowed
				// so the designer keeps running.
				if ( null != key )
				{
					key.Close();
				}
			}
		}

		private void cmdApplyFeatures_Click(object sender, System.EventArgs e)
		{
			Utility.CopyDisplayLayout( this.gridTemp, this.gridBeingDesigned, (PropertyCategories)(-1) );
        }

        private void FeaturePickerPageControl_Load(object sender, System.EventArgs e)
        {
            // Restores the saved splitter position before the dialog strings are set.
            this.ApplySettingsFromRegistry();
            this.InitializeDialogStrings();
        }

        private void gridPreviewFeatures_PropertyChanged(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {
			// The handle check is needed because BeginInvoke requires a window handle; changes
			// made while the flag is set are setup and are skipped.
			if ( this.IsHandleCreated
				&& this.ignorePreviewGridPropertyChangedEvent == false )
			{
				// Set before queuing, so other code can tell a deferred change is outstanding
				// until OnPropertyChangedDeferred runs.
				this.deferredOnPropertyChangedPending = true;

				// Deferred so the handling runs on the UI thread after the current property change
				// has finished.
				this.BeginInvoke( new MethodInvoker( this.OnPropertyChangedDeferred ) );
			}
        }
	}

    #endregion // FeaturePickerPageControl

}

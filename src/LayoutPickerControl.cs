#region Using directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A user control used by the Copy Wizard to handle the layout pickers of the wizard.
	/// </summary>
	internal class LayoutPickerControl : System.Windows.Forms.UserControl
	{
		#region Member Variables

		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLayoutFile;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor coLayoutsCollection;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkResetDestinationLayout;
		private System.Windows.Forms.Label lblSeparator;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opSourceIsDisplayLayout;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opSourceIsLayoutsCollection;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opSourceIsLayoutFile;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Infragistics.Win.UltraWinGrid.UltraGridBase grid = null;

		private bool isSourceLayoutPicker = true;


		#endregion Member Variables

		#region Event Declarations

		/// <summary>
		/// Fired when the state of the data entered in the control may have changed.
		/// </summary>
		public event System.EventHandler DirtyStateChanged;

		/// <summary>
		/// Fired when the user picks another layout source option.
		/// </summary>
		public event System.EventHandler SelectedLayoutSourceChanged;

		#endregion Event Declarations

		#region Constructor

		public LayoutPickerControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion Constructor

		#region Infrastructure

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if(disposing)
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion //Dispose

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			this.opSourceIsDisplayLayout = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.coLayoutsCollection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtLayoutFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.chkResetDestinationLayout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblSeparator = new System.Windows.Forms.Label();
			this.opSourceIsLayoutsCollection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.opSourceIsLayoutFile = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsDisplayLayout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.coLayoutsCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLayoutFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutsCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutFile)).BeginInit();
			this.SuspendLayout();
			// 
			// opSourceIsDisplayLayout
			// 
			this.opSourceIsDisplayLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsDisplayLayout.Appearance = appearance1;
			this.opSourceIsDisplayLayout.BackColor = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsDisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opSourceIsDisplayLayout.ItemAppearance = appearance2;
			this.opSourceIsDisplayLayout.ItemOrigin = new System.Drawing.Point(0, -15);
			valueListItem1.DataValue = "Default Item";
			valueListItem1.DisplayText = "Current display layout";
			this.opSourceIsDisplayLayout.Items.Add(valueListItem1);
			this.opSourceIsDisplayLayout.ItemSpacingVertical = 38;
			this.opSourceIsDisplayLayout.Location = new System.Drawing.Point(8, 0);
			this.opSourceIsDisplayLayout.Name = "opSourceIsDisplayLayout";
			this.opSourceIsDisplayLayout.Size = new System.Drawing.Size(184, 24);
			this.opSourceIsDisplayLayout.TabIndex = 0;
			this.opSourceIsDisplayLayout.ValueChanged += new System.EventHandler(this.opSourceIsDisplayLayout_ValueChanged);
			// 
			// coLayoutsCollection
			// 
			this.coLayoutsCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.coLayoutsCollection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.coLayoutsCollection.Enabled = false;
			this.coLayoutsCollection.Location = new System.Drawing.Point(24, 56);
			this.coLayoutsCollection.Name = "coLayoutsCollection";
			this.coLayoutsCollection.Nullable = false;
			this.coLayoutsCollection.Size = new System.Drawing.Size(168, 21);
			this.coLayoutsCollection.TabIndex = 2;
			this.coLayoutsCollection.ValueChanged += new System.EventHandler(this.coLayoutsCollection_ValueChanged);
			// 
			// txtLayoutFile
			// 
			this.txtLayoutFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance3.FontData.BoldAsString = "True";
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			editorButton1.Appearance = appearance3;
			editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			editorButton1.Text = "...";
			this.txtLayoutFile.ButtonsRight.Add(editorButton1);
			this.txtLayoutFile.Enabled = false;
			this.txtLayoutFile.Location = new System.Drawing.Point(24, 112);
			this.txtLayoutFile.Name = "txtLayoutFile";
			this.txtLayoutFile.Nullable = false;
			this.txtLayoutFile.ReadOnly = true;
			this.txtLayoutFile.Size = new System.Drawing.Size(168, 21);
			this.txtLayoutFile.TabIndex = 4;
			this.txtLayoutFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLayoutFile_EditorButtonClick);
			this.txtLayoutFile.ValueChanged += new System.EventHandler(this.txtLayoutFile_ValueChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.FileDialog1_FileOk);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "doc1";
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.FileDialog1_FileOk);
			// 
			// chkResetDestinationLayout
			// 
			this.chkResetDestinationLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.chkResetDestinationLayout.Appearance = appearance4;
			this.chkResetDestinationLayout.Location = new System.Drawing.Point(8, 157);
			this.chkResetDestinationLayout.Name = "chkResetDestinationLayout";
			this.chkResetDestinationLayout.Size = new System.Drawing.Size(184, 40);
			this.chkResetDestinationLayout.TabIndex = 0;
			this.chkResetDestinationLayout.Text = "Reset destination layout before copying";
			// 
			// lblSeparator
			// 
			this.lblSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSeparator.Location = new System.Drawing.Point(0, 152);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(200, 1);
			this.lblSeparator.TabIndex = 5;
			// 
			// opSourceIsLayoutsCollection
			// 
			this.opSourceIsLayoutsCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance5.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutsCollection.Appearance = appearance5;
			this.opSourceIsLayoutsCollection.BackColor = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutsCollection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opSourceIsLayoutsCollection.ItemAppearance = appearance6;
			this.opSourceIsLayoutsCollection.ItemOrigin = new System.Drawing.Point(0, -15);
			valueListItem2.DataValue = "Default Item";
			valueListItem2.DisplayText = "Layouts collection";
			this.opSourceIsLayoutsCollection.Items.Add(valueListItem2);
			this.opSourceIsLayoutsCollection.ItemSpacingVertical = 38;
			this.opSourceIsLayoutsCollection.Location = new System.Drawing.Point(8, 32);
			this.opSourceIsLayoutsCollection.Name = "opSourceIsLayoutsCollection";
			this.opSourceIsLayoutsCollection.Size = new System.Drawing.Size(184, 24);
			this.opSourceIsLayoutsCollection.TabIndex = 1;
			this.opSourceIsLayoutsCollection.ValueChanged += new System.EventHandler(this.opSourceIsLayoutsCollection_ValueChanged);
			// 
			// opSourceIsLayoutFile
			// 
			this.opSourceIsLayoutFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance7.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutFile.Appearance = appearance7;
			this.opSourceIsLayoutFile.BackColor = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutFile.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opSourceIsLayoutFile.ItemAppearance = appearance8;
			this.opSourceIsLayoutFile.ItemOrigin = new System.Drawing.Point(0, -15);
			valueListItem3.DataValue = "Default Item";
			valueListItem3.DisplayText = "Layout file";
			this.opSourceIsLayoutFile.Items.Add(valueListItem3);
			this.opSourceIsLayoutFile.ItemSpacingVertical = 38;
			this.opSourceIsLayoutFile.Location = new System.Drawing.Point(8, 88);
			this.opSourceIsLayoutFile.Name = "opSourceIsLayoutFile";
			this.opSourceIsLayoutFile.Size = new System.Drawing.Size(184, 24);
			this.opSourceIsLayoutFile.TabIndex = 3;
			this.opSourceIsLayoutFile.ValueChanged += new System.EventHandler(this.opSourceIsLayoutFile_ValueChanged);
			// 
			// LayoutPickerControl
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.txtLayoutFile,
																		  this.coLayoutsCollection,
																		  this.lblSeparator,
																		  this.chkResetDestinationLayout,
																		  this.opSourceIsDisplayLayout,
																		  this.opSourceIsLayoutsCollection,
																		  this.opSourceIsLayoutFile});
			this.Name = "LayoutPickerControl";
			this.Size = new System.Drawing.Size(200, 200);
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsDisplayLayout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.coLayoutsCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLayoutFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutsCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutFile)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#endregion Infrastructure

		#region Implementation

		/// <summary>
		/// Gets whether there is enough information in the controls to go to the next page of the wizard.
		/// </summary>
		internal bool IsDataEntryComplete
		{
			get
			{
				switch (this.SelectedLayoutSourceOption)
				{
					case LayoutSource.DisplayLayout:
						// The grid's current display layout needs no further input.
						return true;

					case LayoutSource.LayoutsCollection:
						// A selected entry counts as complete, and so does any typed text. Typing
						// is only possible in the destination picker, where Initialize switches
						// the combo to DropDown so a name not yet in the collection can be
						// entered.
						return (this.coLayoutsCollection.Items.Count > 0 && this.coLayoutsCollection.SelectedIndex > -1) ||
							(this.coLayoutsCollection.Text != null && this.coLayoutsCollection.Text.Length > 0);

					case LayoutSource.LayoutFile:
						// A source file must actually load as a layout. A destination file only
						// needs a non-empty path, because the save dialog may name a file that
						// does not exist yet.
						if (this.isSourceLayoutPicker)
						{
							return this.IsValidLayoutFile(this.txtLayoutFile.Text);
						}
						else
						{
							return this.txtLayoutFile.TextLength > 0;
						}

					case LayoutSource.None:
						return false;

					default:
						return false;
				}
			}
		}

		/// <summary>
		/// Gets whether or not the copy destination layout has to be reset to default before copying the source layout into it.
		/// </summary>
		internal bool ResetDestinationLayout
		{
			get
			{
				return this.chkResetDestinationLayout.Checked;
			}
		}

		/// <summary>
		/// Gets the filename of the selected layout file.
		/// </summary>
		internal string SelectedFilename
		{
			get
			{
				if (this.SelectedLayoutSourceOption == LayoutSource.LayoutFile)
				{
					return this.txtLayoutFile.Text;
				}
				else
				{
					// When the file option is not selected, this returns an empty string even if
					// the text box still holds a path from an earlier pick.
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Gets the name of the selected UltraGridLayout object in the layouts collection.
		/// </summary>
		internal string SelectedLayoutCollectionEntryName
		{
			get
			{
				// This returns the combo text whatever source option is selected; in the
				// destination picker it may be a typed name that is not in the collection.
				return this.coLayoutsCollection.Text;
			}
		}

		/// <summary>
		/// Gets or sets which layout source option is selected.
		/// </summary>
		internal LayoutSource SelectedLayoutSourceOption
		{
			get
			{
				// Each of the three option sets holds a single item, so checked means CheckedIndex
				// 0. The ValueChanged handlers keep at most one set checked; if more were checked,
				// the first in this order would win.
				if (this.opSourceIsDisplayLayout.CheckedIndex > -1)
				{
					return LayoutSource.DisplayLayout;
				}
				else if (this.opSourceIsLayoutsCollection.CheckedIndex > -1)
				{
					return LayoutSource.LayoutsCollection;
				}
				else if (this.opSourceIsLayoutFile.CheckedIndex > -1)
				{
					return LayoutSource.LayoutFile;
				}
				else
				{
					return LayoutSource.None;
				}
			}
			set
			{
				switch (value)
				{
					case LayoutSource.DisplayLayout:
						// Setting CheckedIndex raises ValueChanged when the value changes, and
						// that handler unchecks the other sets and raises both events.
						this.opSourceIsDisplayLayout.CheckedIndex = 0;
						break;
					case LayoutSource.LayoutsCollection:
						this.opSourceIsLayoutsCollection.CheckedIndex = 0;
						break;
					case LayoutSource.LayoutFile:
						this.opSourceIsLayoutFile.CheckedIndex = 0;
						break;
					case LayoutSource.None:
						// Only the first checked set found is cleared, which relies on the
						// handlers keeping at most one checked. Clearing it raises ValueChanged,
						// which disables the linked editor for the collection and file options.
						if (this.opSourceIsDisplayLayout.CheckedIndex > -1)
						{
							this.opSourceIsDisplayLayout.CheckedIndex = -1;
						}
						else if (this.opSourceIsLayoutsCollection.CheckedIndex > -1)
						{
							this.opSourceIsLayoutsCollection.CheckedIndex = -1;
						}
						else if (this.opSourceIsLayoutFile.CheckedIndex > -1)
						{
							this.opSourceIsLayoutFile.CheckedIndex = -1;
						}
						break;
				}
			}
		}


		/// <summary>
		/// Returns the UltraGridLayout object this control currently references, or null if it cannot determine it.
		/// </summary>
		internal Infragistics.Win.UltraWinGrid.UltraGridLayout SelectedLayout
		{
			get
			{
				switch (this.SelectedLayoutSourceOption)
				{
					case LayoutSource.DisplayLayout:
						// grid stays null until Initialize has run, so this needs Initialize
						// first.
						return this.grid.DisplayLayout;

					case LayoutSource.LayoutsCollection:
						if (this.coLayoutsCollection.SelectedItem == null)
						{
							return null;
						}
						else
						{
							// The combo items are added from the grid's layouts collection. When
							// the destination picker holds a typed name with no selected item,
							// this returns null.
							return this.coLayoutsCollection.SelectedItem.DataValue as UltraGridLayout;
						}

					case LayoutSource.LayoutFile:
						// Every read loads the file again into a new layout instance, and that
						// instance is not disposed here.
						return this.GetLayoutFromFile(this.txtLayoutFile.Text);

					default:
						return null;
				}
			}
		}

		/// <summary>
		/// Used to disable a layout source option and optionally re-enable the others that were disabled (if any).
		/// </summary>
		/// <param name="layoutSource">Identifies the option to disable.</param>
		/// <param name="enableOtherOptions">Determines if the other options that are currently disabled should be re-enabled.</param>
		internal void DisableLayoutSourceOption(LayoutSource layoutSource, bool enableOtherOptions)
		{
			switch (layoutSource)
			{
				case LayoutSource.DisplayLayout:
					// Only Enabled changes here; an option that is checked stays checked.
					this.opSourceIsDisplayLayout.Enabled = false;

					// Enable the other options that are disabled if needed
					if (enableOtherOptions)
					{
						if (!this.opSourceIsLayoutsCollection.Enabled)
						{
							this.opSourceIsLayoutsCollection.Enabled = true;
						}

						if (!this.opSourceIsLayoutFile.Enabled)
						{
							this.opSourceIsLayoutFile.Enabled = true;
						}
					}

					break;

				case LayoutSource.LayoutsCollection:
					this.opSourceIsLayoutsCollection.Enabled = false;

					// Enable the other options that are disabled if needed
					if (enableOtherOptions)
					{
						if (!this.opSourceIsDisplayLayout.Enabled)
						{
							this.opSourceIsDisplayLayout.Enabled = true;
						}

						if (!this.opSourceIsLayoutFile.Enabled)
						{
							this.opSourceIsLayoutFile.Enabled = true;
						}
					}

					break;

				case LayoutSource.LayoutFile:
					this.opSourceIsLayoutFile.Enabled = false;

					// Enable the other options that are disabled if needed
					if (enableOtherOptions)
					{
						if (!this.opSourceIsDisplayLayout.Enabled)
						{
							this.opSourceIsDisplayLayout.Enabled = true;
						}

						if (!this.opSourceIsLayoutsCollection.Enabled)
						{
							this.opSourceIsLayoutsCollection.Enabled = true;
						}
					}

					break;
			}
		}

		/// <summary>
		/// Used to enable a layout source option.
		/// </summary>
		/// <param name="layoutSource">Identifies the option to enable.</param>
		internal void EnableLayoutSourceOption(LayoutSource layoutSource)
		{
			switch (layoutSource)
			{
				case LayoutSource.DisplayLayout:
					if (!this.opSourceIsDisplayLayout.Enabled)
					{
						this.opSourceIsDisplayLayout.Enabled = true;
					}

					break;

				case LayoutSource.LayoutsCollection:
					if (!this.opSourceIsLayoutsCollection.Enabled)
					{
						this.opSourceIsLayoutsCollection.Enabled = true;
					}

					break;

				case LayoutSource.LayoutFile:
					if (!this.opSourceIsLayoutFile.Enabled)
					{
						this.opSourceIsLayoutFile.Enabled = true;
					}

					break;
			}
		}

		/// <summary>
		/// Attempts to instanciate an UltraGridLayout object from the given file and returns it. If the attempt failed, null is returned.
		/// </summary>
		/// <param name="filename">The file to use to instanciate the UltraGridLayout object from (it has to be a layout file).</param>
		/// <returns>An UltraGridLayout object or null.</returns>
		private UltraGridLayout GetLayoutFromFile(string filename)
		{
			// Blank or whitespace-only names and missing files give null without any attempt to
			// open them.
			if (filename == null || filename.Trim() == string.Empty)
			{
				return null;
			}

			if (!System.IO.File.Exists(filename))
			{
				return null;
			}

			UltraGridLayout layout = new UltraGridLayout();
			System.IO.FileStream fStream = null;

			try
			{
				// FileShare.Read lets other readers keep the file open while it is loaded.
				fStream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
				layout.Load(fStream);
			}
			catch (Exception)
			{
				// Any failure while opening or loading disposes the layout created above and
				// reports null instead of throwing.
				if (layout != null)
				{
					layout.Dispose();
				}

				return null;
			}
			finally
			{
				// This runs on both the success and failure paths, including after the return in
				// the catch block.
				if (fStream != null)
				{
					fStream.Close();
				}
			}

			return layout;
		}

		/// <summary>
		/// Initializes the layout picker control. Has to be called before the control is usable.
		/// </summary>
		/// <param name="grid">The grid the layout picker is acting upon (used to get the grid's layouts collection).</param>
		/// <param name="isSourceLayoutPicker">Determines if the layout picker is the source layout or the destination layout picker.</param>
		internal void Initialize(Infragistics.Win.UltraWinGrid.UltraGridBase grid, bool isSourceLayoutPicker)
		{
			// Initialize has to run before SelectedLayout or the combo is used, and a null grid is
			// rejected here.
			if (grid == null)
			{
				throw new System.ArgumentException("'grid' parameter missing in LayoutPickerControl constructor!");
			}

			this.grid = grid;

			// Keep a track of whether we are the source later picker or the destination one
			this.isSourceLayoutPicker = isSourceLayoutPicker;

			// Populate the layouts combo box
			this.PopulateLayoutsCollectionCombo();

			// Remove the destination page's specific UI if this is the source layout picker
			if (isSourceLayoutPicker)
			{
				// The separator and the reset checkbox only apply to the destination picker.
				this.lblSeparator.Visible = false;
				this.chkResetDestinationLayout.Visible = false;
			}
			else
			{
				// The destination picker accepts a typed layout name as well as an existing entry.
				this.coLayoutsCollection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			}

			// Open/Save as dialog boxes
			this.openFileDialog1.Filter = "Ultragrid Layout Files (*.lyt) | *.lyt";
			// FilterIndex is 1-based, so 1 selects the single *.lyt filter.
			this.openFileDialog1.FilterIndex = 1;
			this.openFileDialog1.DefaultExt = "lyt";

			this.saveFileDialog1.Filter = "Ultragrid Layout Files (*.lyt) | *.lyt";
			this.saveFileDialog1.FilterIndex = 1;
			this.saveFileDialog1.DefaultExt = "lyt";
		}

		/// <summary>
		/// After a copy operation has been done by the wizard, this resets the UI to a default state, with empty fields
		/// and no default selection in the layouts combobox (ready for another user pick).
		/// </summary>
		internal void ResetUserModifiableFields()
		{
			// Reset the UI fields to their default values, so that the wizard can be used again to copy another time

			this.PopulateLayoutsCollectionCombo();
			// The combo is refilled from the grid first so it reflects the current collection;
			// clearing the text then leaves no entry preselected.
			this.coLayoutsCollection.Text = string.Empty;
			this.txtLayoutFile.Text = string.Empty;
		}

		/// <summary>
		/// Determines if the given file is a valid layout file (able to serialize it into an UltraGridLayout object).
		/// </summary>
		/// <param name="filename">The filename to check.</param>
		/// <returns>A boolean value.</returns>
		internal bool IsValidLayoutFile(string filename)
		{
			if (filename == null || filename.Trim() == string.Empty)
			{
				return false;
			}

			if (!System.IO.File.Exists(filename))
			{
				return false;
			}

			// The layout is loaded only as a probe and is disposed right away; GetLayoutFromFile
			// repeats the blank and existence checks on its own.
			UltraGridLayout layout = this.GetLayoutFromFile(filename);

			if (layout == null)
			{
				return false;
			}

			layout.Dispose();

			return true;
		}

		/// <summary>
		/// Populates the layouts collection comobobox with the layouts from the grid's layouts collection.
		/// Note that it removes any existing entries from it first.
		/// </summary>
		private void PopulateLayoutsCollectionCombo()
		{
			// Before Initialize there is no grid, and the combo is left untouched.
			if (this.grid == null)
			{
				return;
			}

			// Clearing first keeps repeated calls from duplicating entries.
			this.coLayoutsCollection.Items.Clear();

			UltraGridLayout layout;
			Infragistics.Win.UltraWinGrid.LayoutEnumerator enumerator = this.grid.Layouts.GetEnumerator();

			while (enumerator.MoveNext())
			{
				layout = enumerator.Current;
				this.coLayoutsCollection.Items.Add(layout);
			}
		}

		#endregion Implementation

		#region Events

		private void txtLayoutFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// Configure and show the open/save as dialog box

			// Source layout picker
			if (this.isSourceLayoutPicker)
			{
				this.openFileDialog1.Title = "Select Layout File to Copy From";
				this.openFileDialog1.FileName = "*.lyt";

				// The dialog result is not read here; the FileOk handler copies the chosen path
				// into the text box.
				this.openFileDialog1.ShowDialog(this.FindForm());
			}
				// Destination layout picker
			else
			{
				this.saveFileDialog1.Title = "Select Layout File to Copy To";
				this.saveFileDialog1.FileName = "*.lyt";

				this.saveFileDialog1.ShowDialog(this.FindForm());
			}
		}

		// Triggered when the Display Layout source option is selected by the user, we need to uncheck
		// the other options so that only that one is selected
		private void opSourceIsDisplayLayout_ValueChanged(object sender, EventArgs e)
		{
			// This handler also fires when another handler unchecks this set. Only the newly
			// checked set clears the others and raises the events, so each user pick raises them
			// once.
			if (this.opSourceIsDisplayLayout.CheckedIndex > -1)
			{
				if (this.opSourceIsLayoutsCollection.CheckedIndex > -1)
				{
					this.opSourceIsLayoutsCollection.CheckedIndex = -1;
				}

				if (this.opSourceIsLayoutFile.CheckedIndex > -1)
				{
					this.opSourceIsLayoutFile.CheckedIndex = -1;
				}

				// Notify everyone invested that the user picked another layout source option (This event triggers the wizard's page's UI update)
				this.SelectedLayoutSourceChanged(this, EventArgs.Empty);

				// Notify everyone invested that the state of the data entry for the "Next" button of the wizard may have changed (This event triggers the wizard's page's UI update too)
				this.DirtyStateChanged(this, EventArgs.Empty);
			}
		}

		// Triggered when the Layouts Collection source option is selected by the user, we need to uncheck
		// the other options so that only that one is selected
		private void opSourceIsLayoutsCollection_ValueChanged(object sender, EventArgs e)
		{
			if (this.opSourceIsLayoutsCollection.CheckedIndex > -1)
			{
				// The combo can only be used while its option is checked.
				this.coLayoutsCollection.Enabled = true;

				if (this.opSourceIsDisplayLayout.CheckedIndex > -1)
				{
					this.opSourceIsDisplayLayout.CheckedIndex = -1;
				}

				if (this.opSourceIsLayoutFile.CheckedIndex > -1)
				{
					this.opSourceIsLayoutFile.CheckedIndex = -1;
				}

				// Notify everyone invested that the user picked another layout source option (This event triggers the wizard's page's UI update)
				this.SelectedLayoutSourceChanged(this, EventArgs.Empty);

				// Notify everyone invested that the state of the data entry for the "Next" button of the wizard may have changed (This event triggers the wizard's page's UI update too)
				this.DirtyStateChanged(this, EventArgs.Empty);
			}
			else
			{
				this.coLayoutsCollection.Enabled = false;
			}
		}

		// Triggered when the Layout file source option is selected by the user, we need to uncheck
		// the other options so that only that one is selected
		private void opSourceIsLayoutFile_ValueChanged(object sender, EventArgs e)
		{
			if (this.opSourceIsLayoutFile.CheckedIndex > -1)
			{
				this.txtLayoutFile.Enabled = true;
				// The only editor button added in InitializeComponent is the "..." button at index
				// 0, and it is enabled and disabled together with the text box.
				this.txtLayoutFile.ButtonsRight[0].Enabled = true;

				if (this.opSourceIsDisplayLayout.CheckedIndex > -1)
				{
					this.opSourceIsDisplayLayout.CheckedIndex = -1;
				}

				if (this.opSourceIsLayoutsCollection.CheckedIndex > -1)
				{
					this.opSourceIsLayoutsCollection.CheckedIndex = -1;
				}

				// Notify everyone invested that the user picked another layout source option (This event triggers the wizard's page's UI update)
				this.SelectedLayoutSourceChanged(this, EventArgs.Empty);

				// Notify everyone invested that the state of the data entry for the "Next" button of the wizard may have changed (This event triggers the wizard's page's UI update too)
				this.DirtyStateChanged(this, EventArgs.Empty);
			}
			else
			{
				this.txtLayoutFile.Enabled = false;
				this.txtLayoutFile.ButtonsRight[0].Enabled = false;
			}
		}

		// Triggered when the text in the file picker texteditor changes
		private void txtLayoutFile_ValueChanged(object sender, EventArgs e)
		{
			this.DirtyStateChanged(this, EventArgs.Empty);
		}

		// Triggered when the text in the ultracombo changes
		private void coLayoutsCollection_ValueChanged(object sender, EventArgs e)
		{
			this.DirtyStateChanged(this, EventArgs.Empty);
		}

		// Triggered when the save/open file picker box establishes what file has been selected by the user
		private void FileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Triggered by the save file dialog (destination layout picker)
			if (sender == this.saveFileDialog1)
			{
				// The save dialog path is taken as-is; it is not checked for being an existing
				// layout file.
				this.txtLayoutFile.Text = this.saveFileDialog1.FileName;
				this.DirtyStateChanged(this, EventArgs.Empty);
			}
				// Triggered by the open file dialog (source layout picker)
			else if (sender == this.openFileDialog1)
			{
				// Make sure the selected file is a valid layout file
				if (!this.IsValidLayoutFile(this.openFileDialog1.FileName))
				{
					MessageBox.Show(
						this.FindForm(),
						"The selected file is not a valid Layout file!",
						"Invalid Layout File",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);

					// Cancelling keeps the open dialog on screen so another file can be picked,
					// and the text box keeps its previous value.
					e.Cancel = true;
					return;
				}

				// All good?
				this.txtLayoutFile.Text = this.openFileDialog1.FileName;
				this.DirtyStateChanged(this, EventArgs.Empty);
			}
		}

		#endregion Events
	}
}

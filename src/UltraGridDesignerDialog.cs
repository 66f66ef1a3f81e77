using System;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The grid designer dialog: hosts the feature picker page for one grid. It initializes the page for
	/// the grid, marks its title dirty when the page reports a change, and has the page save its settings
	/// when it closes.
	/// </summary>
	internal class UltraGridDesignerDialog : System.Windows.Forms.Form
	{
		#region Constants

		/// <summary>
		/// Registry subkey under HKEY_CURRENT_USER where the designer and its pages keep their settings.
		/// </summary>
		internal const string DESIGNER_REG_KEY = "Software\\GridDesign\\GridDesigner";

		#endregion // Constants

		#region Private members

		private FeaturePickerPageControl featurePickerPage;
		private System.Windows.Forms.Button cmdClose;

		#endregion

		#region Constructor

		/// <summary>
		/// Opens the designer on the grid. In apply mode the page works on a copy of the grid and its Apply
		/// Features button copies the result to the grid; otherwise every change goes straight to the grid.
		/// </summary>
		internal UltraGridDesignerDialog( UltraGridBase grid, bool useApplyMode )
		{
			this.InitializeComponent();

			this.featurePickerPage.InitializeBegin( grid.GetType(), grid, useApplyMode );
			this.featurePickerPage.InitializeEnd();
		}

		#endregion // Constructor

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.featurePickerPage = new FeaturePickerPageControl();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// featurePickerPage
			// 
			this.featurePickerPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.featurePickerPage.Location = new System.Drawing.Point(0, 0);
			this.featurePickerPage.Name = "featurePickerPage";
			this.featurePickerPage.Size = new System.Drawing.Size(640, 440);
			this.featurePickerPage.TabIndex = 0;
			this.featurePickerPage.DirtyStateChanged += new System.EventHandler(this.featurePickerPage_DirtyStateChanged);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdClose.Location = new System.Drawing.Point(552, 448);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "Close";
			// 
			// UltraGridDesignerDialog
			// 
			this.AcceptButton = this.cmdClose;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.featurePickerPage,
																		  this.cmdClose});
			this.MinimizeBox = false;
			this.Name = "UltraGridDesignerDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Grid Designer";
			this.ResumeLayout(false);
		}

		#endregion // InitializeComponent

		#region Event handlers

		private void featurePickerPage_DirtyStateChanged( object sender, EventArgs e )
		{
			this.Text = "Grid Designer *";
		}

		protected override void OnClosed( EventArgs e )
		{
			this.featurePickerPage.SaveSettingsToRegistry();

			base.OnClosed( e );
		}

		#endregion // Event handlers
	}
}

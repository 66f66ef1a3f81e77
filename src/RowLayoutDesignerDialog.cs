using System;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The row layout designer dialog: hosts the row layout page for one band. It marks its title dirty when the page
	/// reports a change, has the page restore its settings when it is shown and save them when it closes.
	/// </summary>
	internal class RowLayoutDesignerDialog : System.Windows.Forms.Form
	{
		#region Constants

		/// <summary>
		/// Registry subkey under HKEY_CURRENT_USER where the designer and its page keep their settings.
		/// </summary>
		internal const string ROWLAYOUTDESIGNER_REG_KEY = "Software\\GridDesign\\RowLayoutDesigner";

		#endregion // Constants

		#region Private members

		private RowLayoutPageControl rowLayoutPage;
		private System.Windows.Forms.Button cmdClose;

		#endregion

		#region Constructor

		/// <summary>
		/// Opens the designer on the band.
		/// </summary>
		internal RowLayoutDesignerDialog( UltraGridBand band )
		{
			this.rowLayoutPage = new RowLayoutPageControl( band );

			this.InitializeComponent();
		}

		#endregion // Constructor

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// rowLayoutPage
			// 
			this.rowLayoutPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.rowLayoutPage.Location = new System.Drawing.Point(0, 0);
			this.rowLayoutPage.Name = "rowLayoutPage";
			this.rowLayoutPage.Size = new System.Drawing.Size(900, 560);
			this.rowLayoutPage.TabIndex = 0;
			this.rowLayoutPage.DirtyStateChanged += new System.EventHandler(this.rowLayoutPage_DirtyStateChanged);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdClose.Location = new System.Drawing.Point(812, 568);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "Close";
			// 
			// RowLayoutDesignerDialog
			// 
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.rowLayoutPage,
																		  this.cmdClose});
			this.MinimizeBox = false;
			this.Name = "RowLayoutDesignerDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Row Layout Designer";
			this.ResumeLayout(false);
		}

		#endregion // InitializeComponent

		#region Event handlers

		private void rowLayoutPage_DirtyStateChanged( object sender, EventArgs e )
		{
			this.Text = "Row Layout Designer *";
		}

		protected override void OnShown( EventArgs e )
		{
			this.rowLayoutPage.ApplySettingsFromRegistry();

			base.OnShown( e );
		}

		protected override void OnClosed( EventArgs e )
		{
			this.rowLayoutPage.SaveSettingsToRegistry();

			base.OnClosed( e );
		}

		#endregion // Event handlers
	}
}

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Asks for the name under which the band's current row layout is saved. The names of the layouts the band has
	/// already saved are offered in the list; picking one overwrites that layout.
	/// </summary>
	internal class RowLayoutDesignerSaveLayoutDialog : System.Windows.Forms.Form
	{
		#region Private members

		private System.Windows.Forms.Label lblLayoutKey;
		private System.Windows.Forms.ComboBox comboLayoutKey;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates the dialog for <paramref name="band"/>'s saved layouts.
		/// </summary>
		internal RowLayoutDesignerSaveLayoutDialog( UltraGridBand band )
		{
			this.InitializeComponent();

			for ( int i = 0; i < band.RowLayouts.Count; i++ )
				this.comboLayoutKey.Items.Add( band.RowLayouts[i].Key );

			this.lblLayoutKey.Text = Shared.SR.GetString( "RowLayoutDesigner_SaveLayoutDialog_Label" );
			this.Text = Shared.SR.GetString( "RowLayoutDesigner_SaveLayoutDialog_Title" );
		}

		#endregion // Constructor

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.lblLayoutKey = new System.Windows.Forms.Label();
			this.comboLayoutKey = new System.Windows.Forms.ComboBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblLayoutKey
			// 
			this.lblLayoutKey.Location = new System.Drawing.Point(12, 12);
			this.lblLayoutKey.Name = "lblLayoutKey";
			this.lblLayoutKey.Size = new System.Drawing.Size(296, 16);
			this.lblLayoutKey.TabIndex = 0;
			// 
			// comboLayoutKey
			// 
			this.comboLayoutKey.Location = new System.Drawing.Point(12, 32);
			this.comboLayoutKey.Name = "comboLayoutKey";
			this.comboLayoutKey.Size = new System.Drawing.Size(296, 21);
			this.comboLayoutKey.TabIndex = 1;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(144, 68);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(80, 24);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(228, 68);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(80, 24);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			// 
			// RowLayoutDesignerSaveLayoutDialog
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(320, 104);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblLayoutKey,
																		  this.comboLayoutKey,
																		  this.cmdOK,
																		  this.cmdCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RowLayoutDesignerSaveLayoutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		#endregion // InitializeComponent

		#region Methods

		/// <summary>
		/// The name entered, without surrounding spaces; an empty string when none was entered. Never null.
		/// </summary>
		internal string GetEnteredLayoutKey()
		{
			return this.comboLayoutKey.Text.Trim();
		}

		#endregion // Methods
	}
}

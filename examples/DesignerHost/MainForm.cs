/*
 * Builds the host window in code and reports the finder tool's capture events in a label. It has
 * two ordinary controls to capture and a sample grid made by SampleGrid.Create. Buttons open the
 * grid designer, the copy wizard and the row layout designer on that grid. Each opens as a modal
 * dialog owned by this form and is disposed when it closes. A combo of band keys chooses the band
 * for the row layout designer. Every property change the grid raises is echoed in a label,
 * replacing the previous message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;

namespace DesignerHost
{
	/// <summary>
	/// The host's main window: the finder tool with a few ordinary controls to capture, a button for each page
	/// working on the sample grid, and a band picker for the row layout designer.
	/// </summary>
	internal class MainForm : Form
	{
		private Button btnCopyLayout;
		private FinderTool finderTool;
		private Label lblCaptured;
		private Button btnSample;
		private TextBox txtSample;
		private UltraGrid sampleGrid;
		private Button btnGridDesigner;
		private CheckBox chkApplyMode;
		private Label lblGridChange;
		private ComboBox cboBand;
		private Button btnRowLayoutDesigner;

		public MainForm()
		{
			this.Text = "Designer host";
			this.ClientSize = new Size(640, 400);

			this.finderTool = new FinderTool();
			this.finderTool.Location = new Point(12, 12);
			this.finderTool.Name = "finderTool";
			// This host never sets Cancel on CaptureStarted, so every capture that starts goes
			// ahead.
			this.finderTool.CaptureStarted += new System.ComponentModel.CancelEventHandler(this.finderTool_CaptureStarted);
			this.finderTool.CapturedControl += new FinderControlEventHandler(this.finderTool_CapturedControl);
			this.finderTool.CaptureEnded += new EventHandler(this.finderTool_CaptureEnded);

			this.lblCaptured = new Label();
			this.lblCaptured.Location = new Point(52, 20);
			this.lblCaptured.Size = new Size(400, 20);
			this.lblCaptured.Name = "lblCaptured";
			this.lblCaptured.Text = "Drag from the finder icon over a control.";

			this.btnSample = new Button();
			this.btnSample.Location = new Point(12, 56);
			this.btnSample.Size = new Size(120, 28);
			this.btnSample.Name = "btnSample";
			this.btnSample.Text = "Sample button";

			this.txtSample = new TextBox();
			this.txtSample.Location = new Point(144, 60);
			this.txtSample.Size = new Size(160, 20);
			this.txtSample.Name = "txtSample";

			this.btnGridDesigner = new Button();
			this.btnGridDesigner.Location = new Point(12, 100);
			this.btnGridDesigner.Size = new Size(120, 28);
			this.btnGridDesigner.Name = "btnGridDesigner";
			this.btnGridDesigner.Text = "Grid designer...";
			this.btnGridDesigner.Click += new EventHandler(this.btnGridDesigner_Click);

			this.btnCopyLayout = new Button();
			this.btnCopyLayout.Location = new Point(300, 100);
			this.btnCopyLayout.Size = new Size(140, 28);
			this.btnCopyLayout.Name = "btnCopyLayout";
			this.btnCopyLayout.Text = "Copy layout...";
			this.btnCopyLayout.Click += new EventHandler(this.btnCopyLayout_Click);

			// Its state is read only when the grid designer opens, as the dialog's second
			// constructor argument.
			this.chkApplyMode = new CheckBox();
			this.chkApplyMode.Location = new Point(144, 104);
			this.chkApplyMode.Size = new Size(140, 20);
			this.chkApplyMode.Name = "chkApplyMode";
			this.chkApplyMode.Text = "Apply mode";

			this.cboBand = new ComboBox();
			// DropDownList allows only the listed keys, so SelectedIndex always points at one of
			// the added bands.
			this.cboBand.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboBand.Location = new Point(320, 60);
			this.cboBand.Size = new Size(120, 21);
			this.cboBand.Name = "cboBand";

			this.btnRowLayoutDesigner = new Button();
			this.btnRowLayoutDesigner.Location = new Point(448, 56);
			this.btnRowLayoutDesigner.Size = new Size(180, 28);
			this.btnRowLayoutDesigner.Name = "btnRowLayoutDesigner";
			this.btnRowLayoutDesigner.Text = "Row layout designer...";
			this.btnRowLayoutDesigner.Click += new EventHandler(this.btnRowLayoutDesigner_Click);

			this.lblGridChange = new Label();
			this.lblGridChange.Location = new Point(12, 136);
			this.lblGridChange.Size = new Size(616, 20);
			this.lblGridChange.Name = "lblGridChange";
			this.lblGridChange.Text = "Sample grid: no change yet.";

			this.sampleGrid = SampleGrid.Create();
			this.sampleGrid.Location = new Point(12, 160);
			this.sampleGrid.Size = new Size(616, 228);
			this.sampleGrid.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.sampleGrid_PropertyChanged);

			// Items are added in band order, so a combo index equals a band index. For example,
			// the sample grid's Customers band is index 0 and its related Orders band is index 1.
			foreach (UltraGridBand band in this.sampleGrid.DisplayLayout.Bands)
				this.cboBand.Items.Add(band.Key);
			// This relies on the grid having at least one band, which binding to the Customers
			// table provides.
			this.cboBand.SelectedIndex = 0;

			this.Controls.AddRange(new Control[] { this.finderTool, this.lblCaptured, this.btnSample, this.txtSample,
				this.btnGridDesigner, this.chkApplyMode, this.btnCopyLayout, this.cboBand, this.btnRowLayoutDesigner,
				this.lblGridChange, this.sampleGrid });
		}

		private void btnGridDesigner_Click(object sender, EventArgs e)
		{
			// The Apply mode state is taken at the moment of opening; changing the check box later
			// has no effect on an open dialog.
			using (UltraGridDesignerDialog dialog = new UltraGridDesignerDialog(this.sampleGrid, this.chkApplyMode.Checked))
				dialog.ShowDialog(this);
		}

		private void btnRowLayoutDesigner_Click(object sender, EventArgs e)
		{
			// Picking "Orders" (index 1) opens the designer on Bands[1].
			UltraGridBand band = this.sampleGrid.DisplayLayout.Bands[this.cboBand.SelectedIndex];
			using (RowLayoutDesignerDialog dialog = new RowLayoutDesignerDialog(band))
				dialog.ShowDialog(this);
		}

		private void btnCopyLayout_Click(object sender, EventArgs e)
		{
			using (CopyWizardForm wizard = new CopyWizardForm(this.sampleGrid))
				wizard.ShowDialog(this);
		}

		private void sampleGrid_PropertyChanged(object sender, Infragistics.Win.PropertyChangedEventArgs e)
		{
			// Each change overwrites the label, so only the most recent change is shown. It is
			// given as the source object's type name and the property id.
			this.lblGridChange.Text = "Sample grid changed: " + e.ChangeInfo.Source.GetType().Name + "." + e.ChangeInfo.PropId;
		}

		private void finderTool_CaptureStarted(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.lblCaptured.Text = "Capturing...";
		}

		private void finderTool_CapturedControl(object sender, FinderControlEventArgs e)
		{
			// A capture that ends over no control reports "(none)" and leaves DisplayRectangle
			// unset.
			if (e.Control == null)
			{
				this.lblCaptured.Text = "Captured: (none)";
				return;
			}

			// As a host does: outline the captured control's screen rectangle.
			e.DisplayRectangle = e.Control.RectangleToScreen(e.Control.ClientRectangle);
			// Reported by control Name and type, so unnamed controls show an empty name before the
			// type.
			this.lblCaptured.Text = "Captured: " + e.Control.Name + " (" + e.Control.GetType().Name + ")";
		}

		private void finderTool_CaptureEnded(object sender, EventArgs e)
		{
			// Appends rather than replaces, so the label keeps the last capture result or
			// "Capturing..." if nothing was reported.
			this.lblCaptured.Text += " - capture ended";
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.Design;

namespace DesignerHost
{
	/// <summary>
	/// The host's main window: the finder tool with a few ordinary controls to capture, and a button
	/// for each page working on the sample grid.
	/// </summary>
	internal class MainForm : Form
	{
		private readonly Infragistics.Win.UltraWinGrid.UltraGrid grid = SampleGrid.Create();
		private Button btnCopyLayout;
		private FinderTool finderTool;
		private Label lblCaptured;
		private Button btnSample;
		private TextBox txtSample;

		public MainForm()
		{
			this.Text = "Designer host";
			this.ClientSize = new Size(640, 400);

			this.finderTool = new FinderTool();
			this.finderTool.Location = new Point(12, 12);
			this.finderTool.Name = "finderTool";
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

			this.btnCopyLayout = new Button();
			this.btnCopyLayout.Location = new Point(12, 104);
			this.btnCopyLayout.Size = new Size(140, 28);
			this.btnCopyLayout.Name = "btnCopyLayout";
			this.btnCopyLayout.Text = "Copy layout...";
			this.btnCopyLayout.Click += new EventHandler(this.btnCopyLayout_Click);

			this.Controls.AddRange(new Control[] { this.finderTool, this.lblCaptured, this.btnSample, this.txtSample, this.btnCopyLayout });
		}

		private void btnCopyLayout_Click(object sender, EventArgs e)
		{
			using (CopyWizardForm wizard = new CopyWizardForm(this.grid))
				wizard.ShowDialog(this);
		}

		private void finderTool_CaptureStarted(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.lblCaptured.Text = "Capturing...";
		}

		private void finderTool_CapturedControl(object sender, FinderControlEventArgs e)
		{
			if (e.Control == null)
			{
				this.lblCaptured.Text = "Captured: (none)";
				return;
			}

			// As a host does: outline the captured control's screen rectangle.
			e.DisplayRectangle = e.Control.RectangleToScreen(e.Control.ClientRectangle);
			this.lblCaptured.Text = "Captured: " + e.Control.Name + " (" + e.Control.GetType().Name + ")";
		}

		private void finderTool_CaptureEnded(object sender, EventArgs e)
		{
			this.lblCaptured.Text += " - capture ended";
		}
	}
}

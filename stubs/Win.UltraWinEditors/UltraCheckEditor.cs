// Stand-in for the vendor library's UltraCheckEditor, written from this code's calls.
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A check box editor over a CheckBox; a click toggles Checked, which starts false. CheckedChanged is raised
	/// whenever the check state changes.
	/// </summary>
	public class UltraCheckEditor : Control
	{
		private readonly CheckBox checkBox = new CheckBox();

		public UltraCheckEditor()
		{
			this.checkBox.Dock = DockStyle.Fill;
			this.checkBox.CheckedChanged += delegate
			{
				if (this.CheckedChanged != null)
					this.CheckedChanged(this, System.EventArgs.Empty);
			};
			this.Controls.Add(this.checkBox);
		}

		public event System.EventHandler CheckedChanged;

		public Appearance Appearance { get; set; }

		public bool Checked
		{
			get { return this.checkBox.Checked; }
			set { this.checkBox.Checked = value; }
		}

		public CheckState CheckState
		{
			get { return this.checkBox.CheckState; }
			set { this.checkBox.CheckState = value; }
		}

		public override string Text
		{
			get { return this.checkBox.Text; }
			set { this.checkBox.Text = value; }
		}
	}
}

// Stand-in for the vendor library's UltraCheckEditor, written from this code's calls.
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A check box editor over a CheckBox; a click toggles Checked, which starts false.
	/// </summary>
	public class UltraCheckEditor : Control
	{
		private readonly CheckBox checkBox = new CheckBox();

		public UltraCheckEditor()
		{
			this.checkBox.Dock = DockStyle.Fill;
			this.Controls.Add(this.checkBox);
		}

		public Appearance Appearance { get; set; }

		public bool Checked
		{
			get { return this.checkBox.Checked; }
		}

		public override string Text
		{
			get { return this.checkBox.Text; }
			set { this.checkBox.Text = value; }
		}
	}
}

// Stand-in for the vendor library's EditorButton, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A button of a text editor, shown as an ordinary button; a disabled one cannot be clicked.
	/// Its caption is drawn here, as a button of an editor's height is too low for the framework's own text.
	/// </summary>
	public class EditorButton
	{
		private readonly Button control = new Button();
		private string text = string.Empty;

		public EditorButton()
		{
			this.control.Paint += delegate(object sender, PaintEventArgs e)
			{
				Color color = this.control.Enabled ? this.control.ForeColor : SystemColors.GrayText;
				TextRenderer.DrawText(e.Graphics, this.text, this.control.Font, this.control.ClientRectangle, color,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
			};
		}

		public Appearance Appearance { get; set; }

		public UIElementButtonStyle ButtonStyle { get; set; }

		public string Text
		{
			get { return this.text; }
			set
			{
				this.text = value;
				this.control.Invalidate();
			}
		}

		public bool Enabled
		{
			get { return this.control.Enabled; }
			set { this.control.Enabled = value; }
		}

		internal Button Control
		{
			get { return this.control; }
		}
	}
}

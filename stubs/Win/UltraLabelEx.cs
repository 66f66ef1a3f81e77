// Stand-in for the vendor library's UltraLabelEx, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// A label painted plainly from its appearance: back colour, fore colour, bold, text indented by Padding. With the
	/// navigation-pane header style and no back colour of its own it is painted in the dark colour of such a header.
	/// </summary>
	public class UltraLabelEx : Control
	{
		private Appearance appearance = new Appearance();

		public UltraLabelEx()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; this.Invalidate(); }
		}

		/// <summary>Left/right and top/bottom indent of the text.</summary>
		public new Size Padding { get; set; }

		public UltraLabelExStyle Style { get; set; }

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Color back = !this.appearance.BackColor.IsEmpty ? this.appearance.BackColor
				: this.Style == UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader ? SystemColors.ControlDarkDark : this.BackColor;
			Color fore = this.appearance.ForeColor.IsEmpty ? this.ForeColor : this.appearance.ForeColor;
			using (SolidBrush brush = new SolidBrush(back))
				e.Graphics.FillRectangle(brush, this.ClientRectangle);

			Rectangle rect = Rectangle.Inflate(this.ClientRectangle, -this.Padding.Width, -this.Padding.Height);
			FontStyle style = this.appearance.FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : FontStyle.Regular;
			using (Font font = new Font(this.Font, style))
				TextRenderer.DrawText(e.Graphics, this.Text, font, rect, fore,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}
}

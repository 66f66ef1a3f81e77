// Stand-in for the vendor library's ToolTip, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// A small tip window with a text, shown on demand without taking the focus.
	/// </summary>
	public class ToolTip
	{
		private TipWindow window = null;
		private Font font = System.Windows.Forms.Control.DefaultFont;
		private string toolTipText = "";

		/// <summary>Creates a tip for <paramref name="owner"/>.</summary>
		public ToolTip( System.Windows.Forms.Control owner )
		{
		}

		/// <summary>The font of the text.</summary>
		public Font Font
		{
			get { return this.font; }
			set { this.font = value; }
		}

		/// <summary>The text shown.</summary>
		public string ToolTipText
		{
			get { return this.toolTipText; }
			set { this.toolTipText = null != value ? value : ""; }
		}

		/// <summary>The tip's window, or null before it is first shown.</summary>
		public System.Windows.Forms.Control Control
		{
			get { return this.window; }
		}

		/// <summary>
		/// Shows the tip with its bottom-left corner at <paramref name="location"/> (screen coordinates). The stand-in leaves
		/// the delay, the flags and the exclusion rectangle unused.
		/// </summary>
		public void Show( Point location, int autoPopDelay, bool flag1, bool flag2, bool flag3, Rectangle exclusionRect, bool flag4, bool flag5 )
		{
			if ( null == this.window || this.window.IsDisposed )
				this.window = new TipWindow( this );

			Size size = TextRenderer.MeasureText( this.toolTipText, this.font );

			size.Width += 8;
			size.Height += 4;

			this.window.Bounds = new Rectangle( location.X, location.Y - size.Height, size.Width, size.Height );
			this.window.Invalidate();

			if ( ! this.window.Visible )
				this.window.Show();
		}

		/// <summary>Hides the tip.</summary>
		public void Hide()
		{
			if ( null != this.window && ! this.window.IsDisposed )
				this.window.Hide();
		}

		/// <summary>Closes the tip's window.</summary>
		public void Dispose()
		{
			if ( null != this.window )
				this.window.Dispose();
		}

		private class TipWindow : Form
		{
			private readonly ToolTip tip;

			internal TipWindow( ToolTip tip )
			{
				this.tip				= tip;
				this.FormBorderStyle	= FormBorderStyle.None;
				this.ShowInTaskbar		= false;
				this.StartPosition		= FormStartPosition.Manual;
				this.TopMost			= true;
				this.BackColor			= SystemColors.Info;
				this.ForeColor			= SystemColors.InfoText;
			}

			protected override bool ShowWithoutActivation
			{
				get { return true; }
			}

			protected override void OnPaint( PaintEventArgs e )
			{
				Rectangle rect = this.ClientRectangle;

				rect.Width -= 1;
				rect.Height -= 1;
				e.Graphics.DrawRectangle( SystemPens.InfoText, rect );
				TextRenderer.DrawText( e.Graphics, this.tip.toolTipText, this.tip.font, new Point( 4, 2 ), this.ForeColor );
			}
		}
	}
}

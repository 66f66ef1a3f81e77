// Stand-in for the vendor library's DockableWindow, written from this code's calls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The window of one control pane: a caption with the pane's text above the pane's control, which fills the rest.
	/// </summary>
	public class DockableWindow : Control
	{
		internal const int CaptionHeight = 26;

		/// <summary>Creates the window.</summary>
		public DockableWindow()
		{
			this.SetStyle( ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true );
		}

		/// <summary>The dock manager it belongs to.</summary>
		public UltraDockManager Owner { get; set; }

		/// <summary>Fits the pane's control below the caption.</summary>
		protected override void OnLayout( LayoutEventArgs levent )
		{
			base.OnLayout( levent );

			foreach ( System.Windows.Forms.Control control in this.Controls )
				control.SetBounds( 0, CaptionHeight, this.Width, System.Math.Max( 0, this.Height - CaptionHeight ) );
		}

		/// <summary>Draws the caption.</summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			DockableControlPane pane = null != this.Owner ? this.Owner.PaneOfWindow( this ) : null;
			Rectangle caption = new Rectangle( 0, 0, this.Width, CaptionHeight - 4 );

			e.Graphics.FillRectangle( SystemBrushes.ControlDark, caption );

			if ( null != pane )
			{
				TextRenderer.DrawText( e.Graphics, pane.Text, this.Font, caption, SystemColors.ControlLightLight,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis );
			}
		}
	}
}

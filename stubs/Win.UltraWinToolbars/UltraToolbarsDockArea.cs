// Stand-in for the vendor library's UltraToolbarsDockArea, written from this code's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The strip along one edge of the container that shows docked toolbars. The top one shows each toolbar of its manager as
	/// a row of buttons, wrapped to the strip's width (image, caption, pressed look for a checked state button, tool tip) and clicks them through the
	/// manager; the other edges stay empty.
	/// </summary>
	public class UltraToolbarsDockArea : Control
	{
		private const int RowHeight = 26;

		private readonly List<KeyValuePair<ToolBase, Rectangle>> toolRects = new List<KeyValuePair<ToolBase, Rectangle>>();
		private readonly System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
		private DockedPosition dockedPosition = DockedPosition.Top;
		private int pressedIndex = -1;
		private int hotIndex = -1;

		/// <summary>Creates the strip.</summary>
		public UltraToolbarsDockArea()
		{
			this.SetStyle( ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true );
		}

		/// <summary>The edge it docks to.</summary>
		public DockedPosition DockedPosition
		{
			get { return this.dockedPosition; }
			set
			{
				this.dockedPosition = value;
				this.Dock = DockedPosition.Left == value ? DockStyle.Left : DockedPosition.Right == value ? DockStyle.Right :
					DockedPosition.Top == value ? DockStyle.Top : DockStyle.Bottom;
			}
		}

		/// <summary>The manager whose toolbars it shows.</summary>
		public UltraToolbarsManager ToolbarsManager { get; set; }

		#region Layout

		/// <summary>Sizes the strip to its rows of tools and places the tools.</summary>
		protected override void OnLayout( LayoutEventArgs levent )
		{
			base.OnLayout( levent );

			this.toolRects.Clear();

			int rows = 0;

			if ( DockedPosition.Top == this.dockedPosition && null != this.ToolbarsManager )
			{
				foreach ( UltraToolbar toolbar in this.ToolbarsManager.Toolbars.List )
				{
					int x = 2;

					foreach ( ToolBase instance in toolbar.Tools.List )
					{
						SharedProps props = this.ToolbarsManager.RootTool( instance ).SharedProps;

						if ( instance.InstanceProps.IsFirstInGroup && x > 2 )
							x += 6;

						int width = TextRenderer.MeasureText( props.Caption ?? "", this.Font ).Width + 10 + ( null != ImageOf( props ) ? 20 : 0 );

						// A tool that does not fit in the strip's width goes on to the next row.
						if ( x > 2 && x + width > this.Width )
						{
							rows++;
							x = 2;
						}

						this.toolRects.Add( new KeyValuePair<ToolBase, Rectangle>( instance, new Rectangle( x, rows * RowHeight + 2, width, RowHeight - 4 ) ) );
						x += width + 2;
					}

					rows++;
				}
			}

			int size = rows * RowHeight;

			if ( DockedPosition.Top == this.dockedPosition || DockedPosition.Bottom == this.dockedPosition )
			{
				if ( this.Height != size )
					this.Height = size;
			}
			else if ( 0 != this.Width )
				this.Width = 0;

			this.Invalidate();
		}

		private static Image ImageOf( SharedProps props )
		{
			return null != props.AppearancesSmall.Appearance ? props.AppearancesSmall.Appearance.Image as Image : null;
		}

		#endregion Layout

		#region Painting

		/// <summary>Draws the tools.</summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			for ( int i = 0; i < this.toolRects.Count; i++ )
			{
				ToolBase tool = this.ToolbarsManager.RootTool( this.toolRects[i].Key );
				Rectangle rect = this.toolRects[i].Value;
				StateButtonTool stateButton = tool as StateButtonTool;
				bool pressed = ( null != stateButton && stateButton.Checked ) || ( i == this.pressedIndex && i == this.hotIndex );

				if ( pressed )
					e.Graphics.FillRectangle( SystemBrushes.ControlLightLight, rect );

				if ( pressed || i == this.hotIndex )
					e.Graphics.DrawRectangle( SystemPens.Highlight, rect.X, rect.Y, rect.Width - 1, rect.Height - 1 );

				Image image = ImageOf( tool.SharedProps );
				int textX = rect.X + 5;

				if ( null != image )
				{
					e.Graphics.DrawImage( image, new Rectangle( textX, rect.Y + ( rect.Height - 16 ) / 2, 16, 16 ) );
					textX += 20;
				}

				TextRenderer.DrawText( e.Graphics, tool.SharedProps.Caption ?? "", this.Font,
					new Rectangle( textX, rect.Y, rect.Right - textX, rect.Height ), this.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter );
			}
		}

		#endregion Painting

		#region Mouse

		private int ToolIndexAt( Point point )
		{
			for ( int i = 0; i < this.toolRects.Count; i++ )
			{
				if ( this.toolRects[i].Value.Contains( point ) )
					return i;
			}

			return -1;
		}

		/// <summary>Presses the tool under the pointer.</summary>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );

			if ( MouseButtons.Left == e.Button )
			{
				this.pressedIndex = this.ToolIndexAt( e.Location );
				this.Invalidate();
			}
		}

		/// <summary>Tracks the tool under the pointer and shows its tool tip.</summary>
		protected override void OnMouseMove( MouseEventArgs e )
		{
			base.OnMouseMove( e );

			int index = this.ToolIndexAt( e.Location );

			if ( index != this.hotIndex )
			{
				this.hotIndex = index;
				this.toolTip.SetToolTip( this, index >= 0 ? this.ToolbarsManager.RootTool( this.toolRects[index].Key ).SharedProps.ToolTipText : null );
				this.Invalidate();
			}
		}

		/// <summary>Clicks the pressed tool if the pointer is still over it.</summary>
		protected override void OnMouseUp( MouseEventArgs e )
		{
			base.OnMouseUp( e );

			int index = this.pressedIndex;

			this.pressedIndex = -1;
			this.Invalidate();

			if ( index >= 0 && index == this.ToolIndexAt( e.Location ) )
				this.ToolbarsManager.ClickTool( this.toolRects[index].Key );
		}

		/// <summary>Clears the hot tool.</summary>
		protected override void OnMouseLeave( EventArgs e )
		{
			base.OnMouseLeave( e );

			this.hotIndex = -1;
			this.Invalidate();
		}

		/// <summary>Releases the tool tip.</summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
				this.toolTip.Dispose();

			base.Dispose( disposing );
		}

		#endregion Mouse
	}
}

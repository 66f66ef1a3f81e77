// Stand-in for the vendor library's WindowDockingArea, written from this code's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The docked strip holding the windows of one dock area. It stacks the area's panes from top to bottom, the last taking
	/// the rest of the height, with a gap between them that can be dragged; a group shows its active pane with a tab for each
	/// of its panes below it; the strip's far edge can be dragged to change its width.
	/// </summary>
	public class WindowDockingArea : Control
	{
		internal const int Gap = 5;
		internal const int TabHeight = 20;

		private readonly List<KeyValuePair<DockableControlPane, Rectangle>> tabs = new List<KeyValuePair<DockableControlPane, Rectangle>>();
		private DockablePaneBase draggedPane = null;
		private bool draggingWidth = false;
		private Point dragStart = Point.Empty;
		private int dragStartSize = 0;

		/// <summary>Creates the strip.</summary>
		public WindowDockingArea()
		{
			this.SetStyle( ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true );
		}

		/// <summary>The dock manager it belongs to.</summary>
		public UltraDockManager Owner { get; set; }

		private DockAreaPane AreaPane
		{
			get { return null != this.Owner ? this.Owner.AreaPaneOf( this ) : null; }
		}

		#region Layout

		/// <summary>Places the windows of the area's panes.</summary>
		protected override void OnLayout( LayoutEventArgs levent )
		{
			base.OnLayout( levent );

			DockAreaPane area = this.AreaPane;

			this.tabs.Clear();

			if ( null == area )
				return;

			List<DockablePaneBase> entries = area.Panes.List;
			int width = Math.Max( 0, this.ClientSize.Width - Gap );
			int y = 0;

			for ( int i = 0; i < entries.Count; i++ )
			{
				DockablePaneBase entry = entries[i];

				if ( 0 == entry.LayoutHeight )
					entry.LayoutHeight = InitialHeight( entry );

				int height = i == entries.Count - 1 ? this.ClientSize.Height - y : entry.LayoutHeight;

				this.Place( entry, new Rectangle( 0, y, width, Math.Max( 0, height ) ) );
				y += height + Gap;
			}

			this.Invalidate();
		}

		private static int InitialHeight( DockablePaneBase entry )
		{
			DockableGroupPane group = entry as DockableGroupPane;
			DockableControlPane pane = null != group ? ActivePaneOf( group ) : entry as DockableControlPane;
			DockableWindow window = null != pane ? pane.Window : null;

			return ( null != window ? window.Height : entry.Size.Height ) + ( null != group ? TabHeight : 0 );
		}

		private static DockableControlPane ActivePaneOf( DockableGroupPane group )
		{
			if ( null == group.ActivePane )
			{
				DockableControlPane first = null;

				// The pane the page designed in view (the others are parked far to the left) is shown first.
				foreach ( DockablePaneBase child in group.Panes.List )
				{
					DockableControlPane pane = child as DockableControlPane;

					if ( null == pane )
						continue;

					if ( null == first )
						first = pane;

					if ( null != pane.Window && pane.Window.Left > -5000 )
					{
						group.ActivePane = pane;
						break;
					}
				}

				if ( null == group.ActivePane )
					group.ActivePane = first;
			}

			return group.ActivePane;
		}

		private void Place( DockablePaneBase entry, Rectangle rect )
		{
			DockableGroupPane group = entry as DockableGroupPane;

			if ( null == group )
			{
				DockableControlPane pane = entry as DockableControlPane;

				if ( null != pane && null != pane.Window )
					pane.Window.Bounds = rect;

				return;
			}

			DockableControlPane active = ActivePaneOf( group );
			Rectangle windowRect = new Rectangle( rect.X, rect.Y, rect.Width, Math.Max( 0, rect.Height - TabHeight ) );
			List<DockableControlPane> panes = new List<DockableControlPane>();
			List<int> widths = new List<int>();

			foreach ( DockablePaneBase child in group.Panes.List )
			{
				DockableControlPane pane = child as DockableControlPane;

				if ( null == pane )
					continue;

				if ( null != pane.Window )
					pane.Window.Bounds = pane == active ? windowRect : new Rectangle( -10000, windowRect.Y, windowRect.Width, windowRect.Height );

				panes.Add( pane );
				widths.Add( TextRenderer.MeasureText( TabText( pane ), this.Font ).Width + 12 );
			}

			// Tabs that do not fit share the width in proportion.
			int total = 0;

			foreach ( int width in widths )
				total += width;

			int x = rect.X;

			for ( int i = 0; i < panes.Count; i++ )
			{
				int width = total > rect.Width ? widths[i] * rect.Width / total : widths[i];

				this.tabs.Add( new KeyValuePair<DockableControlPane, Rectangle>( panes[i], new Rectangle( x, windowRect.Bottom, width, TabHeight ) ) );
				x += width;
			}
		}

		private static string TabText( DockableControlPane pane )
		{
			return pane.TextTab ?? pane.Text ?? pane.Key ?? "";
		}

		#endregion Layout

		#region Painting

		/// <summary>Draws the tabs of the groups.</summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			foreach ( KeyValuePair<DockableControlPane, Rectangle> tab in this.tabs )
			{
				DockableGroupPane group = tab.Key.Parent as DockableGroupPane;
				bool active = null != group && group.ActivePane == tab.Key;
				Rectangle rect = tab.Value;

				e.Graphics.FillRectangle( active ? SystemBrushes.Window : SystemBrushes.Control, rect );
				e.Graphics.DrawRectangle( SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1 );
				TextRenderer.DrawText( e.Graphics, TabText( tab.Key ), this.Font, rect, SystemColors.ControlText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis );
			}
		}

		#endregion Painting

		#region Mouse

		/// <summary>Activates a clicked tab, or starts dragging a gap or the far edge.</summary>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );

			if ( MouseButtons.Left != e.Button )
				return;

			foreach ( KeyValuePair<DockableControlPane, Rectangle> tab in this.tabs )
			{
				if ( tab.Value.Contains( e.Location ) )
				{
					tab.Key.Activate();
					return;
				}
			}

			this.draggingWidth = e.X >= this.ClientSize.Width - Gap;
			this.draggedPane = this.draggingWidth ? null : this.GapAbove( e.Y );
			this.dragStart = e.Location;
			this.dragStartSize = this.draggingWidth ? this.Width : ( null != this.draggedPane ? this.draggedPane.LayoutHeight : 0 );
		}

		/// <summary>Shows the sizing cursor over a gap or the far edge, and drags it.</summary>
		protected override void OnMouseMove( MouseEventArgs e )
		{
			base.OnMouseMove( e );

			if ( this.draggingWidth )
				this.Width = Math.Max( 2 * Gap, this.dragStartSize + e.X - this.dragStart.X );
			else if ( null != this.draggedPane )
			{
				this.draggedPane.LayoutHeight = Math.Max( 0, Math.Min( this.ClientSize.Height - 2 * Gap, this.dragStartSize + e.Y - this.dragStart.Y ) );
				this.PerformLayout();
			}

			if ( this.draggingWidth || e.X >= this.ClientSize.Width - Gap )
				this.Cursor = Cursors.SizeWE;
			else if ( null != this.draggedPane || null != this.GapAbove( e.Y ) )
				this.Cursor = Cursors.SizeNS;
			else
				this.Cursor = Cursors.Default;
		}

		/// <summary>Ends a drag.</summary>
		protected override void OnMouseUp( MouseEventArgs e )
		{
			base.OnMouseUp( e );

			this.draggingWidth = false;
			this.draggedPane = null;
		}

		/// <summary>The pane whose bottom gap lies at <paramref name="y"/>, or null.</summary>
		private DockablePaneBase GapAbove( int y )
		{
			DockAreaPane area = this.AreaPane;

			if ( null == area )
				return null;

			int bottom = 0;

			for ( int i = 0; i < area.Panes.List.Count - 1; i++ )
			{
				bottom += area.Panes.List[i].LayoutHeight;

				if ( y >= bottom && y < bottom + Gap )
					return area.Panes.List[i];

				bottom += Gap;
			}

			return null;
		}

		#endregion Mouse
	}
}

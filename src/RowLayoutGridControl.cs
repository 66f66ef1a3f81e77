using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The layout area of the row layout designer: hosts the <see cref="RowLayoutGridControlUIElement"/> that shows the
	/// band's sample row (or card), paints it with the selection and the drop rectangle on top, shows the page's
	/// context menu and follows the grid's property changes.
	/// </summary>
	/// <remarks>
	/// The element routes the control's mouse events itself; the control only paints and reacts to the grid.
	/// </remarks>
	internal class RowLayoutGridControl : System.Windows.Forms.Control
	{
		#region Member Variables

		// Alpha of the highlight laid over the headers and cells of the selected columns.
		private const int SELECTED_COLUMN_BACKALPHA = 80;

		private RowLayoutPageControl				rowLayoutPageControl = null;
		private RowLayoutGridControlUIElement		mainElement = null;
		private UltraGridBand						band = null;
		private UltraGridBase						hookedGrid = null;
		private bool								showAdorners = true;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Creates the layout area of <paramref name="rowLayoutPageControl"/>.
		/// </summary>
		/// <param name="rowLayoutPageControl">The page hosting the control; may be null.</param>
		internal RowLayoutGridControl( RowLayoutPageControl rowLayoutPageControl )
		{
			this.rowLayoutPageControl = rowLayoutPageControl;

			this.SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
				ControlStyles.ResizeRedraw | ControlStyles.Selectable, true );

			this.BackColor = SystemColors.Control;

			this.mainElement = new RowLayoutGridControlUIElement( this );

			if ( null != this.rowLayoutPageControl )
				this.ContextMenu = this.rowLayoutPageControl.RowLayoutControlContextMenu;
		}

		#endregion Constructor

		#region Events

		/// <summary>
		/// Fires when the layout being designed changes.
		/// </summary>
		public event EventHandler DirtyStateChanged;

		#endregion Events

		#region Properties

		/// <summary>
		/// The page hosting the control, or null.
		/// </summary>
		internal RowLayoutPageControl RowLayoutPageControl
		{
			get { return this.rowLayoutPageControl; }
		}

		/// <summary>
		/// The element tree's main element.
		/// </summary>
		internal RowLayoutGridControlUIElement MainElement
		{
			get { return this.mainElement; }
		}

		/// <summary>
		/// The band being designed; null before <see cref="Initialize"/>.
		/// </summary>
		internal UltraGridBand Band
		{
			get { return this.band; }
		}

		/// <summary>
		/// The grid of the band being designed; null before <see cref="Initialize"/>.
		/// </summary>
		internal UltraGridBase Grid
		{
			get { return null != this.band ? this.band.Layout.Grid : null; }
		}

		/// <summary>
		/// Whether the span-resize adorners are shown. While they are, a span is resized by dragging an adorner.
		/// </summary>
		internal bool ShowAdorners
		{
			get { return this.showAdorners; }
			set
			{
				if ( this.showAdorners != value )
				{
					this.showAdorners = value;

					this.mainElement.DirtyChildElements( true );
					this.Invalidate();
				}
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Binds the control to <paramref name="band"/> and starts following its grid's property changes.
		/// </summary>
		internal void Initialize( UltraGridBand band )
		{
			this.UnhookGrid();

			this.band = band;

			this.mainElement.Initialize( band );

			if ( null != band )
			{
				this.hookedGrid = band.Layout.Grid;
				this.hookedGrid.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler( this.OnGridPropertyChanged );
			}

			this.Invalidate();
		}

		/// <summary>
		/// Called by the page when Ctrl is pressed or released: span resizing with Ctrl depends on it, so the cursor is
		/// taken again from the main element.
		/// </summary>
		internal void OnControlKeyToggled()
		{
			if ( this.mainElement.IsDragging )
				return;

			Cursor cursor = this.mainElement.Cursor;

			this.Cursor = null != cursor ? cursor : Cursors.Default;

			this.Invalidate();
		}

		private void UnhookGrid()
		{
			if ( null != this.hookedGrid )
				this.hookedGrid.PropertyChanged -= new Infragistics.Win.PropertyChangedEventHandler( this.OnGridPropertyChanged );

			this.hookedGrid = null;
		}

		/// <summary>
		/// Every change of the grid is passed to the main element (which keeps the layout free of overlaps and the
		/// column list in step), repaints the layout, and counts as a change of the layout being designed. The main
		/// element ignores changes while it suppresses them; the repaint and the dirty state do not.
		/// </summary>
		private void OnGridPropertyChanged( object sender, Infragistics.Win.PropertyChangedEventArgs e )
		{
			this.mainElement.OnGridPropertyChanged( sender, e );

			this.mainElement.DirtyChildElements( true );
			this.Invalidate();

			if ( null != this.rowLayoutPageControl )
				this.rowLayoutPageControl.OnCurrentRowLayoutDirtied();

			if ( null != this.DirtyStateChanged )
				this.DirtyStateChanged( this, EventArgs.Empty );
		}

		#endregion Methods

		#region Painting

		/// <summary>
		/// Paints the element tree, the highlight of the selected columns and of the column being dragged, and, during a
		/// drag, the rectangle that marks where a span or a drop into empty space would go.
		/// </summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			this.mainElement.Draw( e.Graphics, e.ClipRectangle, false, AlphaBlendMode.Optimized );

			if ( ! this.mainElement.drawingDragEffect )
				this.DrawColumnHighlights( e.Graphics );

			// The element leaves the last preview in place when a drag ends, so it is drawn only while one goes on.
			Rectangle dropRect = this.mainElement.drawDropRect;

			if ( ! dropRect.IsEmpty && this.mainElement.IsDragging )
			{
				using ( Pen pen = new Pen( SystemColors.Highlight, 2 ) )
					e.Graphics.DrawRectangle( pen, dropRect.X, dropRect.Y, dropRect.Width - 1, dropRect.Height - 1 );
			}
		}

		/// <summary>
		/// Lays a translucent highlight over the headers and cells of the selected columns, and a grey one over those
		/// of the column being dragged, inside the visible part of the layout area.
		/// </summary>
		private void DrawColumnHighlights( Graphics graphics )
		{
			ScrollableLayoutAreaUIElement scrollableElem = (ScrollableLayoutAreaUIElement)this.mainElement.GetDescendant( typeof( ScrollableLayoutAreaUIElement ) );

			if ( null == scrollableElem )
				return;

			System.Drawing.Drawing2D.GraphicsState state = graphics.Save();

			try
			{
				graphics.IntersectClip( scrollableElem.ClientContainerElem.Rect );

				using ( SolidBrush selectedBrush = new SolidBrush( Color.FromArgb( SELECTED_COLUMN_BACKALPHA, SystemColors.Highlight ) ) )
				using ( SolidBrush draggedBrush = new SolidBrush( Color.FromArgb( RowLayoutGridControlUIElement.DRAG_COLUMN_BACKALPHA, SystemColors.ControlDarkDark ) ) )
					this.DrawColumnHighlights( graphics, scrollableElem, selectedBrush, draggedBrush );
			}
			finally
			{
				graphics.Restore( state );
			}
		}

		private void DrawColumnHighlights( Graphics graphics, UIElement elem, Brush selectedBrush, Brush draggedBrush )
		{
			if ( ! elem.HasChildElements )
				return;

			UIElementsCollection children = elem.ChildElements;

			for ( int i = 0; i < children.Count; i ++ )
			{
				UIElement child = children[i];
				UltraGridColumn column = null;

				if ( child is HeaderUIElement )
					column = ((HeaderUIElement)child).Header.Column;
				else if ( child is CellUIElement )
					column = ((CellUIElement)child).Column;

				if ( null == column )
				{
					this.DrawColumnHighlights( graphics, child, selectedBrush, draggedBrush );
					continue;
				}

				Rectangle rect = child.Rect;

				if ( this.mainElement.IsDragging && column == this.mainElement.ColumnBeingDragged && ! this.mainElement.inSpanDragMode )
					graphics.FillRectangle( draggedBrush, rect );
				else if ( this.mainElement.IsColumnSelected( column ) )
				{
					graphics.FillRectangle( selectedBrush, rect );
					graphics.DrawRectangle( SystemPens.Highlight, rect.X, rect.Y, rect.Width - 1, rect.Height - 1 );
				}
			}
		}

		#endregion Painting

		#region Dispose

		/// <summary>
		/// Stops following the grid and releases the element tree.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				this.UnhookGrid();

				if ( null != this.mainElement )
					this.mainElement.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion Dispose
	}
}

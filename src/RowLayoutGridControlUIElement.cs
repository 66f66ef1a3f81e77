/*
 * Provides the root UI element of the row-layout designer surface for one grid band. It hosts a
 * scrollable layout area, keeps a column selection that it mirrors into the page's property grid
 * as RowLayoutColumnInfo objects, and runs mouse-driven column dragging and span-resize hit
 * testing. Mouse down, move and up decide when a press becomes a drag. OnDragMove previews each
 * position through DragDropHelper with performDrop false, and OnDragEnd calls the same helper with
 * performDrop true and packs the layout after a valid drop. Drops are worked out on copies of each
 * column's resolved GridBagConstraint, pushed apart by EnsureItemDoesntOverlap, and then written
 * back to the columns. Layout edits are bracketed by SuppressGridPropertyChanged and
 * ResumeGridPropertyChanged, so the grid's own change notifications do not re-enter the overlap
 * handling mid-edit.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class RowLayoutGridControlUIElement : ControlUIElementBase
	{
		#region Member Variables

		/// <summary>
		/// Also used as the scroll timer's interval in ScrollTimer, so changing it changes the
		/// auto-scroll tick rate as well (200 milliseconds per tick).
		/// </summary>
		internal const int DEFAULT_COLUMN_LIST_WIDTH	= 200;
		private	const int DEFAULT_SPLITTER_WIDTH = 8;
		internal const int DRAG_COLUMN_BACKALPHA = 40;

		private	RowLayoutAreaElement					layoutAreaElem = null;
		private	ScrollableLayoutAreaUIElement			scrollableLayoutAreaElem = null;
		/// <summary>
		/// Selection held newest-first: SelectColumn puts a new or re-selected column at index 0.
		/// Null means nothing is selected. The array is always replaced as a whole, because the
		/// SelectedColumns setter only reacts to a different array instance.
		/// </summary>
		private	UltraGridColumn[]						selectedColumns = null;
		private	UltraGridColumn							columnBeingDragged = null;
		private	UIElement								dragElem = null;
		/// <summary>
		/// True only between OnDragStart and OnDragEnd. The IsDragging property additionally
		/// requires hasCapture.
		/// </summary>
		private	bool									isDragging = false;
		/// <summary>
		/// This element's own capture flag, separate from the base HasCapture. It is set when an
		/// external drag source is assigned and cleared on mouse-up or capture abort, and OnMouseUp
		/// only runs its end-of-drag and hide handling while it is set.
		/// </summary>
		private	bool									hasCapture = false;
		/// <summary>
		/// Point.Empty means no pending press. OnMouseMove measures later positions against this
		/// point to decide when the press turns into a drag.
		/// </summary>
		private	Point									lastMouseDownPoint = Point.Empty;
		/// <summary>
		/// Distance from the dragged element's top-left corner to the grab point. DragEffectMove
		/// subtracts it from the mouse position so the same spot stays under the pointer.
		/// </summary>
		private	Point									dragOffset = Point.Empty;
		private	System.Windows.Forms.Timer				scrollTimer = null;
		private	int										columnListWidth = 0;
		private	int										columnListHeight = 0;
		/// <summary>
		/// The floating drag image window and the drop guide window are each created on first use,
		/// reused for later drags and disposed in OnDispose.
		/// </summary>
		private	DragEffect								dragEffect = null;
		private	DragDropGuide							dropGuide = null;
		/// <summary>
		/// True only while DragEffectStart paints the snapshot bitmap. It is reset in a finally
		/// block, so an exception during drawing cannot leave it set.
		/// </summary>
		internal bool									drawingDragEffect = false;
		/// <summary>
		/// Drop indicator rectangle, in control coordinates, that this element paints itself. It is
		/// used for span mode and for drops into empty layout cells, and is cleared at the start of
		/// every OnDragMove.
		/// </summary>
		internal Rectangle								drawDropRect = Rectangle.Empty;
		/// <summary>
		/// When set, and the drag is not external, drags change spans through DragSpanHelper
		/// instead of moving the column.
		/// </summary>
		internal bool									inSpanDragMode = false;
		internal bool									spanDragModeHorizontal = false;
		internal ToolTip								tooltip = null;
		/// <summary>
		/// Nesting counter. Each SuppressGridPropertyChanged increments it and each
		/// ResumeGridPropertyChanged decrements it, so calls must pair. OnGridPropertyChanged
		/// ignores notifications while it is above zero.
		/// </summary>
		internal int									dontProcessGridPropertyChangedCount = 0;
		private	Cursor									spanResizeCursorHoriz = null;		
		private	Cursor									spanResizeCursorVert = null;		
		/// <summary>
		/// Set when the column-info property grid needs a refresh. The refresh itself is deferred
		/// to the next PositionChildElements, so a burst of changes costs one refresh.
		/// </summary>
		private	bool									isPropertyGridDirty = false;
		private	bool									externalDragSource = false;
		/// <summary>
		/// Area invalidated for the last drop indicator, already inflated by 2 pixels. The next
		/// move invalidates it again so the old indicator is erased before a new one is drawn.
		/// </summary>
		private	Rectangle								lastDrawRect = Rectangle.Empty;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Rejects a null control with ArgumentNullException. The same control instance is passed
		/// for both base constructor parameters.
		/// </summary>
		internal RowLayoutGridControlUIElement( RowLayoutGridControl rowLayoutGridControl ) : 
			base( rowLayoutGridControl, rowLayoutGridControl )
		{
			if ( null == rowLayoutGridControl )
				throw new System.ArgumentNullException( "rowLayoutGridControl" );
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Lazily loads an embedded cursor resource scoped to the RowLayoutGridControl type and
		/// caches it until OnDispose. The stream is closed once the Cursor has been built from it.
		/// </summary>
		internal Cursor SpanResizeCursorHoriz
		{
			get
			{
				if ( null == this.spanResizeCursorHoriz )
				{
					Stream stream = 
						typeof( RowLayoutGridControl ).Module.Assembly.GetManifestResourceStream( typeof( RowLayoutGridControl ), "SpanResizeHoriz.cur" );

					this.spanResizeCursorHoriz = new Cursor( stream );

					stream.Close();
				}

				// Falls back to the standard east-west sizing cursor when no custom cursor is
				// held.
				if ( null == this.spanResizeCursorHoriz )
					return Cursors.SizeWE;

				return this.spanResizeCursorHoriz;
			}
		}

		/// <summary>
		/// Same lazy load-and-cache pattern as SpanResizeCursorHoriz, using the vertical resource
		/// and falling back to the north-south sizing cursor.
		/// </summary>
		internal Cursor SpanResizeCursorVert
		{
			get
			{
				if ( null == this.spanResizeCursorVert )
				{
					Stream stream = 
						typeof( RowLayoutGridControl ).Module.Assembly.GetManifestResourceStream( typeof( RowLayoutGridControl ), "SpanResizeVert.cur" );

					this.spanResizeCursorVert = new Cursor( stream );

					stream.Close();
				}

				if ( null == this.spanResizeCursorVert )
					return Cursors.SizeNS;

				return this.spanResizeCursorVert;
			}
		}

		/// <summary>
		/// Measures text wrapped to width pixels, using the control font with the appearance's font
		/// settings applied, and rounds up with Size.Ceiling; for example, 41.2 × 13.6 becomes 42 ×
		/// 14.
		/// </summary>
		internal Size CalculateTextSize( string text, AppearanceData appData, int width )
		{
			Font font = this.Control.Font;
			// A font from CreateFont is owned here and disposed after measuring. The control's own
			// font is only used and is never disposed.
			Font newFont = appData.CreateFont( font );

			if ( null != newFont )
				font = newFont;

			// Cached graphics must be handed back through ReleaseCachedGraphics once measuring is
			// done, as the later lines do.
			Graphics graphics = Infragistics.Win.DrawUtility.GetCachedGraphics( this.Control );
			Size size = Size.Ceiling( graphics.MeasureString( text, font, width ) );

			if ( null != newFont )
				newFont.Dispose();

			newFont = null;

			Infragistics.Win.DrawUtility.ReleaseCachedGraphics( graphics );
			graphics = null;

			return size;
		}

		/// <summary>
		/// Typed view of base.Control that hides the base member, so code here reaches
		/// RowLayoutPageControl and Grid without casting at each use.
		/// </summary>
		private new RowLayoutGridControl Control { get { return (RowLayoutGridControl)base.Control; } }

		internal UltraGridColumn[] SelectedColumns
		{
			get { return this.selectedColumns; }
			// Only a different array instance triggers work. The page's property grid receives one
			// RowLayoutColumnInfo per selected column, or null for a null or empty selection, and
			// child elements are dirtied so selection highlighting repaints. Changing an element
			// of the current array in place goes unnoticed.
			set
			{
				// Compare by reference
				if ( ! object.ReferenceEquals( this.selectedColumns, value ) )
				{
					this.selectedColumns = value;

					if ( null != this.Control.RowLayoutPageControl )
					{
						PropertyGrid propertyGrid = this.Control.RowLayoutPageControl.PropertyGridRowLayoutColumnInfo;
	                
						if ( null != propertyGrid )
						{
							if ( null != this.selectedColumns && 
								this.selectedColumns.Length > 0 )
							{
								RowLayoutColumnInfo[] rlcis = new RowLayoutColumnInfo[ this.selectedColumns.Length ];

								for ( int i = 0; i < this.selectedColumns.Length; i ++ )
									rlcis[i] = this.selectedColumns[i].RowLayoutColumnInfo;

								propertyGrid.SelectedObjects = rlcis;
							}
							else
								propertyGrid.SelectedObjects = null;
						}
					}

					this.DirtyChildElements();
				}
			}
		}

		/// <summary>
		/// Clears through the setter, so the property grid is emptied as well.
		/// </summary>
		internal void ClearSelectedColumns()
		{
			this.SelectedColumns = null;
		}

		/// <summary>
		/// Throws ArgumentNullException for a null column. It returns false when the selection is
		/// null or empty.
		/// </summary>
		internal bool IsColumnSelected( UltraGridColumn column )
		{
			if ( null == column )
				throw new System.ArgumentNullException( "column" );

			return null != this.SelectedColumns && 0 <= Array.IndexOf( this.SelectedColumns, column );
		}

		/// <summary>
		/// Moves or adds column to the front of the selection. If it is already selected, the
		/// entries before it shift one place right, so selecting C in [A, B, C] gives [C, A, B].
		/// Otherwise a new array one longer is built with column first, so selecting D in [A, B]
		/// gives [D, A, B]. With clearOthers, the selection is first set to null, which updates the
		/// property grid once, and then it becomes a one-element array.
		/// </summary>
		internal void SelectColumn( UltraGridColumn column, bool clearOthers )
		{
			if ( null == column )
				throw new System.ArgumentNullException( "column" );

			if ( clearOthers )
				this.ClearSelectedColumns();

			UltraGridColumn[] oldArr = this.selectedColumns;

			UltraGridColumn[] arr = null;

			if ( this.IsColumnSelected( column ) )
			{
				// Cloned so that the setter sees a new reference and refreshes.
				arr = (UltraGridColumn[])oldArr.Clone();

				for ( int i = Array.IndexOf( arr, column ); 0 < i; i -- )
					arr[i] = arr[i-1];

				arr[0] = column;

				this.SelectedColumns = arr;
			}
			else
			{
				arr = new UltraGridColumn[ 1 + ( null == oldArr ? 0 : oldArr.Length ) ];

				arr[0] = column;

				if ( null != oldArr && 0 < oldArr.Length )
					Array.Copy( oldArr, 0, arr, 1, oldArr.Length );

				this.SelectedColumns = arr;
			}
		}


		/// <summary>
		/// Removes column by copying the elements before and after its index into an array one
		/// shorter: removing B from [A, B, C] copies A, then C, giving [A, C]. Removing the last
		/// selected column leaves an empty array, which the setter treats like null. It does
		/// nothing if the column is not selected, and a null column throws from IsColumnSelected.
		/// </summary>
		internal void UnSelectColumn( UltraGridColumn column )
		{
			if ( ! this.IsColumnSelected( column ) )
				return;

			UltraGridColumn[] oldArr = this.selectedColumns;

			UltraGridColumn[] arr = new UltraGridColumn[ oldArr.Length - 1 ];

			int index = Array.IndexOf( oldArr, column );
			
			Array.Copy( oldArr, 0, arr, 0, index );
			Array.Copy( oldArr, 1 + index, arr, index, arr.Length - index );
			
			this.SelectedColumns = arr;
		}

		/// <summary>
		/// Toggles one column and leaves the rest of the selection in place.
		/// </summary>
		internal void ToggleSelectedStateOfColumn( UltraGridColumn column )
		{
			if ( this.IsColumnSelected( column ) )
				this.UnSelectColumn( column );
			else
				this.SelectColumn( column, false );
		}

		/// <summary>
		/// Selects every non-chaptered column of the band in band order, hidden or not. Without a
		/// band, the selection is left unchanged.
		/// </summary>
		internal void SelectAllColumns()
		{
			UltraGridBand band = this.Band;

			if ( null != band )
			{
				System.Collections.ArrayList arl = new System.Collections.ArrayList();

				for ( int i = 0; i < band.Columns.Count; i ++ )
				{
					UltraGridColumn column = band.Columns[i];

					if ( column.IsChaptered )
						continue;

					arl.Add( column );
				}

				this.SelectedColumns = (UltraGridColumn[])arl.ToArray( typeof( UltraGridColumn ) );
			}
		}

		/// <summary>
		/// Unhides every non-chaptered column. Each Hidden assignment can raise a grid change that
		/// OnGridPropertyChanged reacts to.
		/// </summary>
		internal void ShowAllColumns()
		{
			UltraGridBand band = this.Band;

			if ( null != band )
			{
				foreach ( UltraGridColumn column in band.Columns )
				{
					if ( column.IsChaptered )
						continue;

					column.Hidden = false;
				}
			}
		}

		/// <summary>
		/// Hides every column of the band, including chaptered ones, which ShowAllColumns skips.
		/// </summary>
		internal void HideAllColumns()
		{
			UltraGridBand band = this.Band;

			if ( null != band )
			{
				foreach ( UltraGridColumn column in band.Columns )
				{
					column.Hidden = true;
				}
			}
		}

		/// <summary>
		/// Classifies the non-chaptered columns as all hidden, some hidden or all visible. A band
		/// with no non-chaptered columns reports AllHidden, because allHidden starts true and
		/// nothing clears it. It throws NullReferenceException when no band is set.
		/// </summary>
		internal ColumnsState GetColumnsHiddenState()
		{
			UltraGridBand band = this.Band;

			if ( null == band )
				throw new System.NullReferenceException( "band" );

			bool atLeastOneHidden = false;
			bool allHidden = true;

			foreach ( UltraGridColumn column in band.Columns )
			{
				if ( column.IsChaptered )
					continue;

				if ( column.Hidden )
					atLeastOneHidden = true;
				else
					allHidden = false;
			}

			if ( allHidden )
				return ColumnsState.AllHidden;
			else if ( atLeastOneHidden )
				return ColumnsState.SomeHidden;
			else
				return ColumnsState.AllVisible;
		}

		/// <summary>
		/// Setting a new value re-positions children without a full rebuild and invalidates the
		/// element and its children. Setting the same value does nothing.
		/// </summary>
		internal	int ColumnlistWidth
		{
			get { return this.columnListWidth; }
			set
			{
				if ( this.columnListWidth != value )
				{
					this.columnListWidth		= value;
					this.DirtyChildElements( false );
					this.Invalidate( true );
				}
			}
		}

		internal	int ColumnListHeight
		{
			get { return this.columnListHeight; }
			set
			{
				if ( this.columnListHeight != value )
				{
					this.columnListHeight		= value;
					this.DirtyChildElements( false );
					this.Invalidate( true );
				}
			}
		}

		/// <summary>
		/// Must be set before a drag can start. OnDragStart, DragEffectStart and DragDropHelper all
		/// do nothing while it is null.
		/// </summary>
		internal	UltraGridColumn ColumnBeingDragged
		{
			get { return this.columnBeingDragged; }
			set	{ this.columnBeingDragged = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Switches the designer to band. The band becomes the primary context that the Band
		/// property reads back, the selection is cleared, and children are fully rebuilt.
		/// </summary>
		internal void Initialize( UltraGridBand band )
		{
			this.PrimaryContext = band;

			this.SelectedColumns = null;

			this.DirtyChildElements( true );
		}

		internal UltraGridBand Band
		{
			get { return (UltraGridBand)this.PrimaryContext; }
		}

		/// <summary>
		/// Grows size by the border widths of the given style and sides; for example, with 2-pixel
		/// borders on all four sides, 100 × 20 becomes 104 × 24.
		/// </summary>
		internal static Size AdjustForBorders( Size size, UIElementBorderStyle borderStyle, Border3DSide borderSides ) 
		{
			UIElementBorderWidths borderWidths = DrawUtility.CalculateBorderWidths( borderStyle, borderSides );

			size.Width  += borderWidths.Left + borderWidths.Right;
			size.Height += borderWidths.Top  + borderWidths.Bottom;

			return size;
		}

		#endregion Methods

		#region Drag Handling

		#region ScrollTimer

		/// <summary>
		/// Created on first use and left disabled. OnDragStart starts it, and OnDragEnd or the tick
		/// itself stops it.
		/// </summary>
		private System.Windows.Forms.Timer ScrollTimer
		{
			get
			{
				if ( null == this.scrollTimer )
				{
					this.scrollTimer = Utilities.CreateTimer();
					this.scrollTimer.Tick += new EventHandler( this.OnScrollTimerTick );
					this.scrollTimer.Interval = DEFAULT_COLUMN_LIST_WIDTH;
					this.scrollTimer.Enabled = false;
				}

				return this.scrollTimer;
			}
		}

		/// <summary>
		/// Auto-scrolls the layout area while a drag holds the pointer outside it. The step is the
		/// distance outside divided by the larger of 400 and that distance, so it grows linearly up
		/// to 1.0: 100 pixels left of the area gives 0.25, and 800 pixels gives 1.0. Horizontal and
		/// vertical are checked separately, so a diagonal position scrolls both ways in one tick.
		/// </summary>
		internal void OnScrollTimerTick( object sender, EventArgs e )
		{
			if ( ! this.HasCapture || ! this.isDragging )
			{
				if ( null != this.scrollTimer )
					this.scrollTimer.Stop();

				return;
			}

			// A tick has no mouse arguments, so the pointer position is read from the screen and
			// converted to client coordinates.
			Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

			ScrollableAreaUIElement scrollableElem = this.scrollableLayoutAreaElem;

			if ( null == scrollableElem )
				return;

			Rectangle scrollRect = scrollableElem.Rect;

			if ( mousePos.X < scrollRect.X )
			{
				double increment = (double)( scrollRect.X - mousePos.X ) / (double)Math.Max( 400, scrollRect.X - mousePos.X );
				
				scrollableElem.Scroll( ScrollableAreaUIElement.ScrollDirection.Left, increment );
			}
			else if ( mousePos.X > scrollRect.Right )
			{
				double increment = (double)( mousePos.X - scrollRect.Right ) / (double)Math.Max( 400, mousePos.X - scrollRect.Right );

				scrollableElem.Scroll( ScrollableAreaUIElement.ScrollDirection.Right, increment );
			}

			if ( mousePos.Y < scrollRect.Y )
			{
				double increment = (double)( scrollRect.Y - mousePos.Y ) / (double)Math.Max( 400, scrollRect.Y - mousePos.Y );
				
				scrollableElem.Scroll( ScrollableAreaUIElement.ScrollDirection.Above, increment );
			}
			else if ( mousePos.Y > scrollRect.Bottom )
			{
				double increment = (double)( mousePos.Y - scrollRect.Bottom ) / (double)Math.Max( 400, mousePos.Y - scrollRect.Bottom );
				
				scrollableElem.Scroll( ScrollableAreaUIElement.ScrollDirection.Below, increment );
			}
		}
			
	
		#endregion ScrollTimer

		/// <summary>
		/// A drag counts only while both this element's capture flag and the dragging flag are set.
		/// </summary>
		internal bool IsDragging
		{
			get
			{
				return this.isDragging && this.hasCapture;
			}
		}

		internal Point LastMouseDownPoint
		{
			set { this.lastMouseDownPoint = value; }
		}

		internal	Point DragOffset
		{
			set { this.dragOffset = value; }
		}

		/// <summary>
		/// Marks a drag that began outside this element. Setting it true also sets hasCapture, so
		/// OnMouseUp and OnCaptureAborted still run their end-of-drag handling. Setting it false
		/// leaves hasCapture as it is. While it is set, span mode is bypassed and header drags
		/// snapshot DragElement directly.
		/// </summary>
		internal	bool ExternalDragSource
		{
			get { return this.externalDragSource; }
			set
			{
				this.externalDragSource = value;

				// So we can abort the drag
				if ( value )
					this.hasCapture = true;
			}
		}

		/// <summary>
		/// Its type, header or cell, picks the snapshot branch in DragEffectStart. For external
		/// header drags, it is the element that gets rendered.
		/// </summary>
		internal	UIElement DragElement
		{
			get	{ return this.dragElem; }
			set
			{
				this.dragElem = value;
			}
		}

		/// <summary>
		/// Begins the drag visual. In span mode, only the initial span rectangle is computed and
		/// the element repaints to show it. Otherwise the dragged header or cell, together with its
		/// partner when labels sit with the cells, is painted into a bitmap the size of their union
		/// and shown as a DragEffect at the same bounds. It returns silently if the element to
		/// capture cannot be found.
		/// </summary>
		private void DragEffectStart()
		{
			if ( null == this.columnBeingDragged )
				return;

			if ( this.inSpanDragMode && ! this.ExternalDragSource )
			{
				Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

				this.drawDropRect = Rectangle.Empty;

				// With performDrop false, DragSpanHelper only yields the preview rectangle. The
				// other outputs are discarded.
				DragSpanHelper( mousePos, false, out _, out this.drawDropRect, out _ );

				this.Invalidate( true );
			}
			else
			{
				UIElement draggedElem = null;
				UIElement draggedSiblingElem = null;
				Rectangle dragElemRect = Rectangle.Empty;

				if ( this.dragElem is HeaderUIElement )
				{
					if ( ! this.ExternalDragSource )
					{
						RowLayoutAreaElement layoutArea = (RowLayoutAreaElement)this.GetDescendant( typeof( RowLayoutAreaElement ) );

						if ( null == layoutArea )
							return;
					
						// The header element is located by using the column's header as the
						// context to match.
						UIElement headerElem = layoutArea.GetDescendant( typeof( HeaderUIElement ), this.columnBeingDragged.Header );
						draggedElem = headerElem;

						if ( null == headerElem )
							return;

						dragElemRect = headerElem.Rect;

						// If the headers are not in a separate area, we'll drag the cells with it
						if ( ! this.AreColumnHeadersInSeparateArea )
						{
							// When labels share the row area with cells, the cell is added to the
							// image, and the union bounds cover both.
							draggedSiblingElem = layoutArea.GetDescendant( typeof( CellUIElement ), this.columnBeingDragged );

							if ( null != draggedSiblingElem )
								dragElemRect = Rectangle.Union( dragElemRect, draggedSiblingElem.Rect );
						}
					}
					else
					{
						draggedElem = this.DragElement;

						if ( null == draggedElem )
							return;						

						dragElemRect = draggedElem.Rect;
					}
				}
				else if ( this.dragElem is CellUIElement ) // Cells are being dragged
				{
					RowLayoutAreaElement layoutArea = (RowLayoutAreaElement)this.GetDescendant( typeof( RowLayoutAreaElement ) );

					if ( null == layoutArea )
						return;

					UIElement cellElem = layoutArea.GetDescendant( typeof( CellUIElement ), this.columnBeingDragged );

					draggedElem = cellElem;
	                            
					if ( null == cellElem )
						return;

					dragElemRect = cellElem.Rect;

					// Cells will include header
					if ( ! this.AreColumnHeadersInSeparateArea )
					{
						draggedSiblingElem = layoutArea.GetDescendant( typeof( HeaderUIElement ), this.columnBeingDragged.Header );

						if ( null != draggedSiblingElem )
							dragElemRect = Rectangle.Union( dragElemRect, draggedSiblingElem.Rect );
					}
				}

				if ( null != draggedElem )
				{
					if ( null == this.dragEffect )
						this.dragEffect = new DragEffect( this.Control );

					Bitmap bitmap = new Bitmap( dragElemRect.Width, dragElemRect.Height );
					Graphics graphics = Graphics.FromImage( bitmap );

					// Translates by minus the union's location, so an element at control point
					// (40, 10) lands at bitmap origin (0, 0).
					System.Drawing.Drawing2D.Matrix translateTransform = new System.Drawing.Drawing2D.Matrix( 1, 0, 0, 1, - dragElemRect.X, - dragElemRect.Y );

					graphics.Transform = translateTransform;

					try
					{
						this.drawingDragEffect = true;

						// Paints this element's back color first, so parts of the union not
						// covered by the header or cell are filled instead of left transparent.
						AppearanceData appearance = new AppearanceData();
						AppearancePropFlags requestedProps = AppearancePropFlags.BackColor | AppearancePropFlags.ForeColor;

						this.InitAppearance( ref appearance, ref requestedProps );

						DrawUtility.DrawBackColor( this.Control, graphics, ref appearance, dragElemRect, dragElemRect, true, AlphaBlendMode.Optimized );

						draggedElem.Draw( graphics, dragElemRect, false, AlphaBlendMode.Optimized );

						if ( null != draggedSiblingElem )
							draggedSiblingElem.Draw( graphics, dragElemRect, false, AlphaBlendMode.Optimized );

						// DrawRectangle covers Width + 1 by Height + 1 pixels, so shrinking by one
						// keeps the whole border inside the bitmap.
						Rectangle rectToDrawBorderOn = dragElemRect;
						rectToDrawBorderOn.Height -= 1;
						rectToDrawBorderOn.Width  -= 1;

						graphics.DrawRectangle( SystemPens.WindowText, rectToDrawBorderOn );
					}
					finally
					{
						this.drawingDragEffect = false;
					}

					translateTransform.Dispose();
					translateTransform = null;

					graphics.Dispose();
					graphics = null;

					this.dragEffect.SetImage( bitmap );
					this.dragEffect.SetBounds( dragElemRect );
					this.dragEffect.Show();
				}
			}
		}

		/// <summary>
		/// Only hides the image window. It stays allocated for the next drag.
		/// </summary>
		private void DragEffectEnd()
		{
			if ( null != this.dragEffect )
				this.dragEffect.Hide();
		}

		/// <summary>
		/// Keeps the grab point under the pointer: a pointer at (120, 40) with a DragOffset of (20,
		/// 10) places the image at (100, 30). Internal span mode has no floating image, so nothing
		/// moves there. A visible drop guide is repainted after the image.
		/// </summary>
		private void DragEffectMove()
		{
			if ( this.inSpanDragMode && ! this.ExternalDragSource )
				return;

			if ( this.IsDragging && null != this.dragEffect )
			{
				Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

				this.dragEffect.Move( new Point( mousePos.X - this.dragOffset.X, mousePos.Y - this.dragOffset.Y ) );

				this.dragEffect.Update( false );

				if ( null != this.dropGuide && this.dropGuide.IsVisible )
					this.dropGuide.Update( false );
			}
		}

		/// <summary>
		/// Starts a drag for ColumnBeingDragged and does nothing while it is null. It also dirties
		/// children, so the layout redraws in drag state.
		/// </summary>
		internal void OnDragStart()
		{
			if ( null != this.columnBeingDragged )
			{
				this.isDragging = true;
				this.ScrollTimer.Start();
				// Runs one tick immediately, so auto-scroll applies without waiting a full timer
				// interval.
				this.OnScrollTimerTick( null, null );
				this.DragEffectStart();
				this.DirtyChildElements( true );
			}
		}
		
		/// <summary>
		/// Updates the drag preview for each mouse move. In internal span mode, it shows the
		/// proposed span rectangle and a hint tooltip. Otherwise it sets the cursor from
		/// DragDropHelper's result, moves the drag image, and shows the target either as a guide
		/// window or as a rectangle painted by this element.
		/// </summary>
		internal	void OnDragMove( MouseEventArgs e )
		{
			this.drawDropRect = Rectangle.Empty;

			if ( this.IsDragging )
			{
				Point mousePos = new Point( e.X, e.Y );
				
				if ( this.inSpanDragMode && ! this.ExternalDragSource )
				{
					string hint;
					bool dummy;

					// DragSpanHelper returns the new span rectangle into drawDropRect and a hint
					// text. The first out value is not needed for a preview.
					DragSpanHelper( mousePos, false, out dummy, out this.drawDropRect, out hint );

					this.Invalidate( true );

					if ( null != hint && 0 < hint.Length )
					{
						if ( null == this.tooltip )
						{
							this.tooltip = new Infragistics.Win.ToolTip( this.Control );
							
							try
							{
								// Tries a monospaced font for the hint. If that fails, the
								// exception is swallowed and the tooltip keeps its default font.
								this.tooltip.Font = new Font( FontFamily.GenericMonospace, this.tooltip.Font.Size );
							}
							catch ( System.Exception )
							{
							}
						}
		
						this.tooltip.ToolTipText = hint;

						Rectangle rect = this.Control.RectangleToScreen( this.drawDropRect );

						// Converts the drop rectangle to screen coordinates and shows the hint 5
						// pixels above its top-left corner.
						this.tooltip.Show( new Point( rect.X, rect.Y - 5 ), 0, true, true, true, rect, false, true );

						if ( null != this.tooltip.Control )
							this.tooltip.Control.Update();
					}
				}
				else
				{
					bool fDropValid = false;
					bool fDropTargetValid = false;
					Rectangle dropRect = Rectangle.Empty;
					DropLocation dropLocation;  
					bool fUseDropRect = false;
		
					// The return value only says whether the position could be evaluated, and it
					// picks the normal or No cursor. fDropTargetValid says whether an actual
					// target was found.
					fDropValid = DragDropHelper( mousePos, false, out fDropTargetValid, out dropRect, out dropLocation, out fUseDropRect );

					this.drawDropRect = Rectangle.Empty;

					Cursor.Current = fDropValid ? Cursors.Default : Cursors.No;

					Rectangle dragEffectRect = this.dragEffect.GetBounds();

					this.DragEffectMove();

					// Quadrant drops onto another cell or header use the separate DragDropGuide
					// window. Empty-slot drops set fUseDropRect and are painted by this element
					// through drawDropRect instead.
					if ( fDropTargetValid && ! fUseDropRect )
					{
						if ( null == this.dropGuide )
						{
							// The guide is created once and brought to the front, and then the
							// drag image is brought in front of the guide so the image stays on
							// top.
							this.dropGuide = new DragDropGuide( this.Control, dropRect, dropLocation );

							this.dropGuide.BringToFront();

							if ( null != this.dragEffect )
								this.dragEffect.BringToFront();
						}

						this.dropGuide.Initialize( dropRect, dropLocation );
						this.dropGuide.Show();
						this.dragEffect.Update( false );
					}
					else
					{
						// Otherwise, we have to draw the indication ourselves
						if ( fUseDropRect )
							this.drawDropRect = dropRect;
		
						if ( null != this.dropGuide )
							this.dropGuide.Hide();
					}

					// Erases the previous indicator before recording the new area. The 2-pixel
					// inflation covers the indicator's border pixels.
					if ( ! this.lastDrawRect.IsEmpty )
						this.Control.Invalidate( this.lastDrawRect );

					this.lastDrawRect = Rectangle.Empty;

					if ( ! this.drawDropRect.IsEmpty )
						this.Control.Invalidate( this.lastDrawRect = Rectangle.Inflate( this.drawDropRect, 2, 2 ) );

					// Forces synchronous repaints of the control and its parent, so the indicator
					// keeps up with the pointer instead of waiting for idle painting.
					this.Control.Update();

					Control parent = this.Control.Parent;

					if ( null != parent )
						parent.Update();
				}
			}
		}

		/// <summary>
		/// Ends a drag. The dragging flag is cleared first, and then the tooltip, scroll timer,
		/// drag image and drop guide are put away. Unless the drag was canceled, the drop is
		/// recomputed at the current pointer with performDrop true, and the helper's dropValid
		/// output comes back as fHaveToPack, so a valid drop is followed by PackLayout. Children
		/// are rebuilt in both cases.
		/// </summary>
		private void OnDragEnd( bool canceled )
		{
			this.isDragging = false;

			if ( null != this.tooltip )
				this.tooltip.Hide();

			Cursor.Current = Cursors.Default;

			if ( null != this.scrollTimer )
				this.scrollTimer.Stop();
			
			Cursor.Current = Cursors.Default;
		
			this.DragEffectEnd();
			
			if ( null != this.dropGuide )
				this.dropGuide.Hide();

			if ( ! canceled )
			{
				bool fHaveToPack = false;
				
				Rectangle dropRect = Rectangle.Empty;
				DropLocation dropLocation;
				bool fUseDropRect = false;

				// The pointer is read fresh rather than taken from the last move, so the drop
				// lands where the button was released.
				Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

				if ( this.inSpanDragMode && ! this.ExternalDragSource )
				{
					string dummy;

					DragSpanHelper( mousePos, true, out fHaveToPack, out dropRect, out dummy );
				}
				else
				{
					this.DragDropHelper( mousePos, true, out fHaveToPack, out dropRect, out dropLocation, out fUseDropRect );
				}
				
				if ( fHaveToPack )
				{
					this.PackLayout();
				}
			}

			this.DirtyChildElements( true );
		}
	
		/// <summary>
		/// Both layout managers come from the grid's design interface for the current band. They
		/// are null when no band is set.
		/// </summary>
		private GridBagLayoutManager CellAreaLayoutManager
		{
			get
			{
				if ( this.Band != null )
					return ((IGridDesignInfo)this.Band.Layout.Grid).GetCellAreaGridBagLayoutManager( this.Band );

				return null;
			}
		}

		private GridBagLayoutManager HeaderAreaLayoutManager
		{
			get
			{
				if ( this.Band != null )
					return ((IGridDesignInfo)this.Band.Layout.Grid).GetHeaderAreaGridBagLayoutManager( this.Band );

				return null;
			}
		}

		private UltraGridColumn[] GetVisibleColumns()
		{
			return this.GetVisibleColumns( null );
		}

		/// <summary>
		/// forceIncludeColumn lets a hidden column that is being dragged in take part in constraint
		/// calculations as if it were visible.
		/// </summary>
		private UltraGridColumn[] GetVisibleColumns( UltraGridColumn forceIncludeColumn )
		{
			// These are the visible columns
			ArrayList arlVisibleCols = new ArrayList( this.Band.Columns.Count );

			// Gather all the visible columns
			for ( int i = 0 ; i < this.Band.Columns.Count ; i ++ )
			{
				UltraGridColumn column = this.Band.Columns[i];

				if ( column.IsVisibleInLayout || null != forceIncludeColumn && column == forceIncludeColumn )
					arlVisibleCols.Add( column );
			}

			return (UltraGridColumn[])arlVisibleCols.ToArray( typeof( UltraGridColumn ) );
		}

		/// <summary>
		/// Returns a new constraint built from the resolved origin and span, so edits to it do not
		/// affect the column until SetVisibleColumnsResolvedGCs writes them back.
		/// </summary>
		private GridBagConstraint GetResolvedGC( UltraGridColumn column )
		{
			RowLayoutColumnInfo rlcix = column.RowLayoutColumnInfo;
		
			return new GridBagConstraint( rlcix.OriginXResolved, rlcix.OriginYResolved, rlcix.SpanXResolved, rlcix.SpanYResolved );
		}

		private Hashtable GetVisibleColumnsResolvedGCs()
		{
			// These are the visible columns
			UltraGridColumn[] columnsArr = this.GetVisibleColumns();

			return this.GetColumnsResolvedGCs( columnsArr );
		}

		/// <summary>
		/// Maps each column to its own resolved-constraint copy. DragDropHelper and
		/// EnsureItemDoesntOverlap edit these objects in place before writing them back.
		/// </summary>
		private Hashtable GetColumnsResolvedGCs( UltraGridColumn[] columnsArr )
		{
			// These are the visible columns
			Hashtable hash = new Hashtable( columnsArr.Length, 1.0f );

			for ( int i = 0 ; i < columnsArr.Length; i ++ )
			{
				UltraGridColumn column = columnsArr[i];

				hash[ column ] = this.GetResolvedGC( column );
			}

			return hash;
		}

		/// <summary>
		/// Writes every constraint in the hash back through RowLayoutColumnInfo.Initialize.
		/// Suppression keeps those assignments from triggering OnGridPropertyChanged.
		/// </summary>
		private void SetVisibleColumnsResolvedGCs( Hashtable hash )
		{
			this.SuppressGridPropertyChanged();

			try
			{
				foreach ( UltraGridColumn column in hash.Keys )
				{
					GridBagConstraint gc = (GridBagConstraint)hash[ column ];

					column.RowLayoutColumnInfo.Initialize( gc.OriginX, gc.OriginY, gc.SpanX, gc.SpanY );
				}
			}
			finally
			{
				this.ResumeGridPropertyChanged();
			}
		}

		/// <summary>
		/// Sums length entries starting at startIndex. Over the 0/1 usage flags in PackLayout, this
		/// counts the used layout cells before a position.
		/// </summary>
		private int ArrSum( int [] arr, int startIndex, int length )
		{
			int sum = 0;

			for ( int i = 0; i < length; i ++ )
				sum += arr[i+startIndex];			

			return sum;
		}

		/// <summary>
		/// Removes empty layout rows and columns. Each X and Y index covered by a visible column's
		/// resolved constraint is flagged with 1, and each origin then moves back by the number of
		/// unflagged indices before it. For example, columns at X 0 and X 3, each spanning 1, flag
		/// [1, 0, 0, 1]. For the second column, ArrSum over indices 0 to 2 is 1, so the offset is 3
		/// - 1 = 2 and X becomes 1. Spans are kept.
		/// </summary>
		private void PackLayout()
		{
			this.SuppressGridPropertyChanged();

			try
			{			
				UltraGridColumn[] columnsArr = this.GetVisibleColumns();
	
				int maxExtentX = 0;
				int maxExtentY = 0;
	
				// Determine the size of the smallest possible grid
				for ( int iCol = 0 ; iCol < columnsArr.Length ; iCol ++ )
				{
					RowLayoutColumnInfo rlcix = columnsArr[iCol].RowLayoutColumnInfo;
					
					// The extent is the furthest end of any column, origin plus span, which sizes
					// the usage arrays.
					maxExtentX = Math.Max( maxExtentX, rlcix.OriginXResolved + rlcix.SpanXResolved );
					maxExtentY = Math.Max( maxExtentY, rlcix.OriginYResolved + rlcix.SpanYResolved );
				}
	
				// Track which rows and columns of the layout grid are populated
				int [] usedXArr = new int [ maxExtentX ];
				int [] usedYArr = new int [ maxExtentY ];
	
				usedXArr.Initialize();
				usedYArr.Initialize();
	
				// Gather all the visible columns and 
				// those portions of the grid that are being used
				Hashtable tmpHash = new Hashtable( columnsArr.Length, 1.0f );

				for ( int iCol = 0 ; iCol < columnsArr.Length ; iCol ++ )
				{
					RowLayoutColumnInfo rlcix = columnsArr[ iCol ].RowLayoutColumnInfo;
					
					int originX = rlcix.OriginXResolved;
					int originY = rlcix.OriginYResolved;
					int spanX = rlcix.SpanXResolved;
					int spanY = rlcix.SpanYResolved;
	
					// Shifts are applied to these copies. The usage flags come from the original
					// positions, so moving one column cannot change another column's offset.
					tmpHash[ columnsArr[iCol] ] = new GridBagConstraint( originX, originY, spanX, spanY );
	
					for ( int iX = originX; iX < originX + spanX && iX < usedXArr.Length; iX ++ )
						usedXArr[iX] = 1;
	
					for ( int iY = originY; iY < originY + spanY && iY < usedYArr.Length; iY ++ )
						usedYArr[iY] = 1;
				}
	
				// Now re-pack the columnsArr
				for ( int iCol = 0 ; iCol < columnsArr.Length ; iCol ++ )
				{
					GridBagConstraint gc = (GridBagConstraint)tmpHash[ columnsArr[iCol] ];
	
					// The offset is the count of empty indices before the origin. Math.Max keeps
					// the result from going below zero.
					int xOffset = gc.OriginX - this.ArrSum( usedXArr, 0, gc.OriginX );
	
					if ( xOffset > 0)
						gc.OriginX  = Math.Max( 0, gc.OriginX - xOffset );
	
					int yOffset = gc.OriginY - this.ArrSum( usedYArr, 0, gc.OriginY );
	
					if ( yOffset > 0 )
						gc.OriginY  = Math.Max( 0, gc.OriginY - yOffset );
				}
	
				// Now lay out the columns
				for ( int iCol = 0 ; iCol < columnsArr.Length ; iCol ++ )
				{
					RowLayoutColumnInfo rlcix = columnsArr[iCol].RowLayoutColumnInfo;
	
					GridBagConstraint gc = (GridBagConstraint)tmpHash[ columnsArr[iCol] ];
	
					rlcix.OriginX = gc.OriginX;
					rlcix.OriginY = gc.OriginY;
					rlcix.SpanX = gc.SpanX;
					rlcix.SpanY = gc.SpanY;
				}
			}
			finally
			{
				this.ResumeGridPropertyChanged();
			}
		}

		/// <summary>
		/// Copies every visible column's resolved position and span into its explicit layout
		/// settings.
		/// </summary>
		internal void SetResolvedLayout()
		{
			Hashtable hash = this.GetVisibleColumnsResolvedGCs();

			this.SetVisibleColumnsResolvedGCs( hash );
		}

		/// <summary>
		/// Returns true when the given cell range overlaps any layout item in dims other than the
		/// dragged item, its column or its header, so the item's current slot never blocks moving
		/// it. Overlap is required on both axes.
		/// </summary>
		private bool HasItemAt(	GridBagLayoutItemDimensionsCollection dims, ILayoutItem dragItem, 
								int originX, int originY, int spanX, int spanY )
		{
			UltraGridColumn column = dragItem as UltraGridColumn;
			HeaderBase header = null != column ? column.Header : dragItem as HeaderBase;

			foreach ( ILayoutItem layoutItem in dims )
			{
				if ( object.ReferenceEquals( layoutItem, dragItem ) || 
					object.ReferenceEquals( layoutItem, column ) ||
					object.ReferenceEquals( layoutItem, header ) )
					continue;

				GridBagLayoutItemDimensions itemDims = dims[layoutItem];

				if ( this.Intersects( originX, spanX, itemDims.OriginX, itemDims.SpanX ) &&
					this.Intersects( originY, spanY, itemDims.OriginY, itemDims.SpanY ) )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Maps a point inside a layout area to a free cell range for the dragged item, or returns
		/// null. ColumnDims and RowDims hold cumulative cell boundaries, so the first boundary at
		/// or beyond the point picks the cell. With ColumnDims [0, 50, 120], X 70 gives originX 1.
		/// </summary>
		private GridBagConstraint GetTargetDim( GridBagLayoutItemDimensionsCollection dims, ILayoutItem dragItem, Point p )
		{
			int iCol;

			int originX = 0;
			int originY = 0;

			int spanX = 0;
			int spanY = 0;

			if ( p.X < 0 || p.Y < 0 )
				return null;

			RowLayoutColumnInfo rlcix = null;

			if ( dragItem is UltraGridColumn )
				rlcix = ((UltraGridColumn)dragItem).RowLayoutColumnInfo;
			else if ( dragItem is ColumnHeader )
				rlcix = ((ColumnHeader)dragItem).Column.RowLayoutColumnInfo;
			else
				return null;

			LabelPosition labelPosition = rlcix.LabelPositionResolved;

			// The span comes from the column's SpanX and SpanY settings, raised to at least 2
			// along the axis where the label sits beside the cell, so label and cell both fit.
			spanX = Math.Max( LabelPosition.Left == labelPosition || LabelPosition.Right == labelPosition ? 2 : 1, rlcix.SpanX );
			spanY = Math.Max( LabelPosition.Top == labelPosition || LabelPosition.Bottom == labelPosition ? 2 : 1, rlcix.SpanY );

			originX = originY = -1;

			for ( iCol = 1 ; iCol < dims.ColumnDims.Length ; iCol ++ )
			{
				if ( p.X <= dims.ColumnDims[ iCol ] )
				{
					originX = iCol - 1;
					break;
				}
			}

			for ( int iRow = 1 ; iRow < dims.RowDims.Length ; iRow ++ )
			{
				if ( p.Y <= dims.RowDims[ iRow ] )
				{
					originY = iRow - 1;
					break;
				}
			}

			// A point past the last boundary on either axis leaves the origin at -1, which means
			// there is no target.
			if (originX < 0 ||originY < 0)
				return null;

			// Don't move the cell if it's already within the location
			if ( null != rlcix && dragItem.IsVisible &&
				this.Intersects( rlcix.OriginXResolved, rlcix.SpanXResolved, originX, 1 ) &&
				this.Intersects( rlcix.OriginYResolved, rlcix.SpanYResolved, originY, 1 ) )
				return null;

			// Tries origins shifted up to span - 1 cells left and up from the pointed cell and
			// stops at the first shift where the whole span is free. This lets a wide item fit
			// when the pointer is near its right or bottom end. If no shift fits, i and j run past
			// the last try, and the final check below decides.
			int i, j = 0;

			for ( i = 0 ; i < spanX ; i ++ )
			{
				bool fFoundX = false;

				for ( j = 0 ; j < spanY ; j ++ )
				{
					if ( ! this.HasItemAt( dims, dragItem, originX - i, originY - j, spanX, spanY ) )
					{
						fFoundX = true;
						break;
					}
				}

				if ( fFoundX )
					break;
			}
			
			originX -= i;
			originY -= j;

			// Find the origin x of this span that doesn't intersect with the origin
			// of another span
			for ( ; originX > 0 ; originX -- )
			{
				// A zero-width column is collapsed. The origin slides back over such columns while
				// the span stays free, so the item lands at the start of the collapsed run.
				int sizeOfColumn = dims.ColumnDims[ originX ] - dims.ColumnDims[ originX - 1 ];

				if ( sizeOfColumn == 0 &&
					! this.HasItemAt( dims, dragItem, originX - 1, originY, spanX, spanY ) )
					continue;

				break;
			}

			// Find the origin y of this span that doesn't intersect with the origin
			// of another span
			for ( ; originY > 0 ; originY -- )
			{
				int sizeOfRow = dims.RowDims[ originY ] - dims.RowDims[ originY - 1 ];

				if ( sizeOfRow == 0 &&
					! this.HasItemAt( dims, dragItem, originX, originY - 1, spanX, spanY ) )
					continue;

				break;
			}

			// The final range must be non-negative and free of other items. Otherwise there is no
			// target.
			if ( originX >= 0 && originY >= 0 && ! this.HasItemAt( dims, dragItem, originX, originY, spanX, spanY ) )
				return new GridBagConstraint( originX, originY, spanX, spanY );

			return null;
		}

		/// <summary>
		/// Computes where the dragged column would land under mousePos and applies it when
		/// performDrop is true. It returns false only when nothing can be evaluated: no dragged
		/// column or layout area, pointer outside the area, no element hit, or an empty target
		/// rectangle in separate-label mode. Otherwise it returns true, and dropValid says whether
		/// a real target was found. All work runs under suppression, so column-info assignments do
		/// not trigger OnGridPropertyChanged mid-drop.
		/// </summary>
		internal bool DragDropHelper( Point mousePos,
			bool performDrop,
			out bool dropValid,
			out Rectangle dropItemRect, 
			out DropLocation dropLocation,
			out bool useDropRect )
		{
			this.SuppressGridPropertyChanged();

			try
			{
				dropValid = false;
				dropItemRect = Rectangle.Empty;
				dropLocation = DropLocation.Left;
				useDropRect = false;

				if ( null == this.ColumnBeingDragged || null == this.scrollableLayoutAreaElem )
					return false;

				if ( ! this.scrollableLayoutAreaElem.Contains( mousePos ) )
					return false;

				UIElement uiele = base.ElementFromPoint(mousePos);
				
				if ( null == uiele )
					return false;

				// Finds the nearest cell and header ancestors. When both are null, the pointer is
				// over empty space in an area, which is handled by the grid-slot branch below.
				CellUIElement cellelem = (CellUIElement)uiele.GetAncestor( typeof( CellUIElement ) );
				HeaderUIElement headerelem = (HeaderUIElement)uiele.GetAncestor( typeof( HeaderUIElement ) );

				// If the headers are in a separate header area we pretty much assume that
				// they haven't scrolled down, so we can go with location of mouse.
				// note, this can be better, by using scrolled offset
				if ( this.AreColumnHeadersInSeparateArea )
				{
					// In separate-label mode, headers can only be dropped among headers and cells
					// among cells. Pointing anywhere else returns true with dropValid false, so no
					// target is shown.
					if ( this.dragElem is HeaderUIElement )
					{
						if ( uiele.GetAncestor( typeof( BandHeadersUIElement ) ) == null && 
							uiele.GetAncestor( typeof( CardLabelAreaUIElement ) ) == null )
							return true;
					}
					else if ( this.dragElem is CellUIElement )
					{
						if ( null == uiele.GetAncestor( typeof( RowCellAreaUIElement ) ) )
							return true;
					}
				}
	
				// Empty-space branch: the pointer is turned into a free cell range through
				// GetTargetDim instead of a position relative to another column.
				if ( null == cellelem && null == headerelem )
				{
					UIElement areaElem = uiele.GetAncestor( typeof( RowCellAreaUIElement ) );

					if ( null == areaElem )
						areaElem = uiele.GetAncestor( typeof( BandHeadersUIElement ) );

					if ( null == areaElem )
						areaElem = uiele.GetAncestor( typeof( CardLabelAreaUIElement ) );

					uiele = areaElem;

					if ( null == uiele )
						return true;

					ILayoutItem dragItem = null;
					GridBagLayoutItemDimensionsCollection dimsCollection = null;
					Rectangle insideRect;

					if ( uiele is RowCellAreaUIElement )
					{
						insideRect = uiele.Rect;

						// LayoutContainer only supplies fixed bounds, so the manager computes cell
						// boundaries without moving any element.
						dimsCollection = this.CellAreaLayoutManager.GetLayoutItemDimensions( new LayoutContainer( insideRect ), null );

						dragItem = this.ColumnBeingDragged;
					}
					else if ( uiele is BandHeadersUIElement || uiele is CardLabelAreaUIElement )
					{
						// For band headers, the row selector width is cut off the left, so header
						// column 0 starts where cell column 0 starts.
						insideRect = uiele.RectInsideBorders;

						// Leave out the row selector of the band headers
						if ( uiele is BandHeadersUIElement )
						{
							insideRect.X		+= this.Band.RowSelectorWidthResolved;
							insideRect.Width	-= this.Band.RowSelectorWidthResolved;
						}

						dimsCollection = this.HeaderAreaLayoutManager.GetLayoutItemDimensions( new LayoutContainer( insideRect ), null );

						dragItem = this.ColumnBeingDragged.Header;
					}
					else
						return true;

					// Cell boundaries start at 0 at the area's inner corner, so the pointer is
					// made relative to it.
					Point pointInElem = new Point( mousePos.X - insideRect.X, mousePos.Y - insideRect.Y );

					GridBagConstraint targetGC = this.GetTargetDim( dimsCollection, dragItem, pointInElem );

					if ( null != targetGC )
					{
						dropValid = true;
						useDropRect = true;

						dropItemRect = Rectangle.Empty;

						// Builds the rectangle from cell boundaries, clamping indices to the last
						// boundary. With ColumnDims [0, 50, 120], origin 1 and span 2, the right
						// index 3 clamps to 2, giving X 50 and width 70.
						dropItemRect.X		= dimsCollection.ColumnDims[ Math.Min( targetGC.OriginX, dimsCollection.ColumnDims.Length - 1 ) ];
						dropItemRect.Y		= dimsCollection.RowDims[ Math.Min( targetGC.OriginY, dimsCollection.RowDims.Length - 1 ) ];
						dropItemRect.Width	= dimsCollection.ColumnDims[ Math.Min( targetGC.OriginX + targetGC.SpanX, dimsCollection.ColumnDims.Length - 1 ) ] - dropItemRect.X;
						dropItemRect.Height	= dimsCollection.RowDims[ Math.Min( targetGC.OriginY + targetGC.SpanY, dimsCollection.RowDims.Length - 1 ) ] - dropItemRect.Y;

						// The indicator is never smaller than the dragged item's preferred size,
						// so an empty collapsed slot still shows a usable rectangle.
						Size minSize = dragItem.PreferredSize;

						// Include the label in the minimum size when it's displayed with the cell
						if ( ! this.AreColumnHeadersInSeparateArea )
						{
							// With the label beside the cell, the widths add and the larger height
							// is kept. With the label above or below, the heights add and the
							// larger width is kept.
							LabelPosition labelPosition = this.ColumnBeingDragged.RowLayoutColumnInfo.LabelPositionResolved;

							Size otherSize = dragItem is UltraGridColumn ?
								((ILayoutItem)this.ColumnBeingDragged.Header).PreferredSize :
								((ILayoutItem)this.ColumnBeingDragged).PreferredSize;

							if ( LabelPosition.Left == labelPosition || LabelPosition.Right == labelPosition )
							{
								minSize.Width	+= otherSize.Width;
								minSize.Height	= Math.Max( minSize.Height, otherSize.Height );
							}
							else if ( LabelPosition.Top == labelPosition || LabelPosition.Bottom == labelPosition )
							{
								minSize.Height	+= otherSize.Height;
								minSize.Width	= Math.Max( minSize.Width, otherSize.Width );
							}
						}

						// Expand the drop rect to the min size
						if ( dropItemRect.Width < minSize.Width )
							dropItemRect.Width = minSize.Width;

						if ( dropItemRect.Height < minSize.Height )
							dropItemRect.Height = minSize.Height;

						Point areaLocation = insideRect.Location;

						// In the band headers area, the first column may extend over the row selector
						if ( uiele is BandHeadersUIElement && ! this.Band.CardView )
						{
							int rowSelectorWidth = this.Band.RowSelectorWidthResolved;

							// With ExtendFirstColumn, a rectangle that starts at the first column
							// also covers the row selector, so it moves left and widens by the
							// selector width. Card view skips this.
							if ( 0 == dropItemRect.X && RowSelectorHeaderStyle.ExtendFirstColumn == this.Band.RowSelectorHeaderStyleResolved )
							{
								dropItemRect.X		-= rowSelectorWidth;
								dropItemRect.Width	+= rowSelectorWidth;
							}
						}

						// Drop rect is now in control coordinate space
						dropItemRect.Offset( areaLocation );

						// Writes explicit origin and span and unhides the column, so a column
						// dragged in from the hidden list becomes visible where it was dropped.
						if ( performDrop )
						{
							RowLayoutColumnInfo rlcix = this.ColumnBeingDragged.RowLayoutColumnInfo;

							rlcix.OriginX	= targetGC.OriginX;
							rlcix.OriginY	= targetGC.OriginY;
							rlcix.SpanX		= targetGC.SpanX;
							rlcix.SpanY		= targetGC.SpanY;

							rlcix.Column.Hidden = false;
						}
					}

					return true;
				}
				else
				{
					// Looks up the partner element of the hovered column, the cell for a header or
					// the header for a cell, so both can be used for the target rectangle.
					if (cellelem == null)
						cellelem = (CellUIElement)this.GetDescendant( typeof( CellUIElement ), new object[] { headerelem.Header.Column } );
					else
						headerelem = (HeaderUIElement)this.GetDescendant( typeof( HeaderUIElement ), new object[] { cellelem.Column.Header } );

					UltraGridColumn dropTarget = cellelem != null ? cellelem.Column : headerelem.Header.Column;
			
					// Dropping a column onto itself does nothing. It returns true with dropValid
					// still false.
					if ( null == dropTarget || dropTarget == this.ColumnBeingDragged )
						return true;

					// Figure the rect
					Rectangle r = Rectangle.Empty;
					
					// In separate-label mode, the target rectangle is whichever element lies in
					// the area under the pointer. Otherwise it is the union of cell and header,
					// matching the drag image.
					if (this.AreColumnHeadersInSeparateArea)
					{
						if (null != uiele.GetAncestor( typeof( RowCellAreaUIElement ) ))
							r = cellelem != null ? cellelem.Rect : Rectangle.Empty;
						else if (null != uiele.GetAncestor( typeof( BandHeadersUIElement ) ) ||
								null != uiele.GetAncestor( typeof( CardLabelAreaUIElement ) ) )
							r = headerelem != null ? headerelem.Rect : Rectangle.Empty;

						// Get out if cell area is not found
						if (r == System.Drawing.Rectangle.Empty)
							return false;
					}
					else
					{
						r = cellelem != null ? cellelem.Rect : headerelem.Rect;

						if ( headerelem != null && cellelem != null )
							r = Rectangle.Union( r, headerelem.Rect );
					}
					
					// Check against the four quadrants of the rectangle
					{
						// Edges of 25 percent along the longer side choose Left or Right for wide
						// targets, or Top or Bottom for tall ones. The middle is split at the
						// center on the other axis. For a 200 × 20 rectangle at X 0, a pointer X
						// below 50 gives Left, above 150 gives Right, and otherwise the vertical
						// half picks Top or Bottom.
						Point center = new Point( r.X + r.Width / 2, r.Y + r.Height / 2 );

						float percentDragArea = 0.25f;

						if ( r.Width > r.Height )
						{
                            if (mousePos.X < r.X + r.Width*percentDragArea)
								dropLocation = DropLocation.Left;
							else if (mousePos.X > r.Right - r.Width*percentDragArea)
								dropLocation = DropLocation.Right;
							else if (mousePos.Y < center.Y)
								dropLocation = DropLocation.Top;
                            else 
								dropLocation = DropLocation.Bottom;
						}
						else 
						{
                            if (mousePos.Y < r.Y + r.Height*percentDragArea)
								dropLocation = DropLocation.Top;
							else if (mousePos.Y > r.Bottom - r.Height*percentDragArea)
								dropLocation = DropLocation.Bottom;
							else if (mousePos.X < center.X)
								dropLocation = DropLocation.Left;
							else 
								dropLocation = DropLocation.Right;
						}
					}
		
					dropValid			= true;
					dropItemRect		= r;

					// The drop is computed on resolved-constraint copies for all visible columns,
					// plus the dragged column even if it is hidden, and written back once at the
					// end.
					if ( performDrop )
					{
						UltraGridColumn column = this.ColumnBeingDragged;
						UltraGridColumn[] columnsArr = this.GetVisibleColumns( column );

						Hashtable resolvedGCsHash = this.GetColumnsResolvedGCs( columnsArr );

						GridBagConstraint gcDragCol = (GridBagConstraint)resolvedGCsHash[column];
						GridBagConstraint gcTargetCol = (GridBagConstraint)resolvedGCsHash[dropTarget];

						int spanOfDraggedElement = 0;

						// Sorts along the drop axis with the dragged column ahead of others at the
						// same origin. Its span on that axis is the distance used for compaction.
						if ( DropLocation.Left == dropLocation || DropLocation.Right == dropLocation )
						{
							Array.Sort( columnsArr, new ColumnSortComparer( columnsArr, resolvedGCsHash, gcDragCol, false ) );

							spanOfDraggedElement = gcDragCol.SpanX;
						}
						else
						{
							Array.Sort( columnsArr, new ColumnSortComparer( columnsArr, resolvedGCsHash, gcDragCol, true ) );
							
							spanOfDraggedElement = gcDragCol.SpanY;
						}

						int oldOriginX = gcDragCol.OriginX;
						int oldOriginY = gcDragCol.OriginY;

						// The dragged column takes the target's top-left corner, moved past the
						// target's span for Right or Bottom drops.
						gcDragCol.OriginX = gcTargetCol.OriginX + ( DropLocation.Right == dropLocation ? gcTargetCol.SpanX : 0 );
						gcDragCol.OriginY = gcTargetCol.OriginY + ( DropLocation.Bottom == dropLocation ? gcTargetCol.SpanY : 0 );
						
						// If the element being dragged was previously visible, then we have to
						// need to contract all column dims between this and the last hidden element by one.
						// This is so that we don't have empty gap where it was dragged from.
						if ( ! column.Hidden )
						{
							// Closes the gap a visible column leaves. For example, A, B and C sit
							// at X 0, 1 and 2 in one row, each spanning 1. Dropping A right of C
							// sets A to X 3, with sorted indices 0 for A and 3 for C's index plus
							// one. B and C share A's row and shift left by A's span to X 0 and 1,
							// and A moves to X 2, giving B, C, A with no gap. A column in between
							// that partly overlaps the row disables compaction.
							if ( DropLocation.Left == dropLocation || DropLocation.Right == dropLocation )
							{
								// Find reference indexes into sorted array
								int origArrayIndex = Array.IndexOf( columnsArr, column ); 
								int newArrayIndex = Array.IndexOf( columnsArr, dropTarget ) + ( DropLocation.Right == dropLocation ? 1 : 0 ); 

								// If the new y is the same and
								// the original position higher in z-order compacting (leftwards)
								if ( oldOriginY == gcDragCol.OriginY && origArrayIndex < newArrayIndex )
								{
									// Determine if all columns dimensionally overlap
									bool allOverlap = true;

									for ( int i = origArrayIndex + 1 ; i < newArrayIndex; i ++ )
									{
										UltraGridColumn curCol = columnsArr[i];

										GridBagConstraint resolvedGC = (GridBagConstraint)resolvedGCsHash[curCol];

										if ( this.Intersects( resolvedGC.OriginY, resolvedGC.SpanY, gcDragCol.OriginY, gcDragCol.SpanY ) )
										{
											// If the columns dimensionally intersect in the Y, but are not in the same Y,
											// then we can't do simple compaction
											if ( resolvedGC.OriginY != gcDragCol.OriginY || resolvedGC.SpanY != gcDragCol.SpanY )
											{
												allOverlap = false;
												break;
											}
										}
									}

									// If all columns are in the same y-dimension, compact
									if ( allOverlap )
									{
										for ( int i = origArrayIndex + 1 ; i < newArrayIndex; i ++ )
										{
											UltraGridColumn curCol = columnsArr[i];											

											GridBagConstraint resolvedGC = (GridBagConstraint)resolvedGCsHash[curCol];

											if ( this.Intersects( resolvedGC.OriginY, resolvedGC.SpanY, gcDragCol.OriginY, gcDragCol.SpanY ) )
												resolvedGC.OriginX -= spanOfDraggedElement;
										}

										gcDragCol.OriginX -= spanOfDraggedElement;
									}
								}
							}
							else
							{
								// Find reference indexes into sorted array
								int origArrayIndex = Array.IndexOf( columnsArr, column ); 
								// Vertical counterpart of the compaction above: columns in between
								// that share the dragged column's X range move up by its SpanY
								// when it moves downward within the same X.
								int newArrayIndex = Array.IndexOf( columnsArr, dropTarget ) + ( DropLocation.Bottom == dropLocation ? 1 : 0 ); 

								// If the new x is the same and
								// the original position higher in z-order compacting (upwards)
								if ( oldOriginX == gcDragCol.OriginX && origArrayIndex < newArrayIndex )
								{
									// Determine if all columns dimensionally overlap
									bool allOverlap = true;
									
									for ( int i = origArrayIndex + 1 ; i < newArrayIndex; i ++ )
									{
										UltraGridColumn curCol = columnsArr[i];

										GridBagConstraint resolvedGC = (GridBagConstraint)resolvedGCsHash[curCol];

										if ( this.Intersects( resolvedGC.OriginX, resolvedGC.SpanX, gcDragCol.OriginX, gcDragCol.SpanX ) )
										{
											// If the columns dimensionally intersect in the X, but are not in the same X,
											// then we can't do simple compaction
											if ( resolvedGC.OriginX != gcDragCol.OriginX || resolvedGC.SpanX != gcDragCol.SpanX )
											{
												allOverlap = false;
												break;
											}
										}
									}
	
									// If all columns are in the same x-dimension, compact
									if ( allOverlap )
									{
										for ( int i = origArrayIndex + 1 ; i < newArrayIndex; i ++ )
										{
											UltraGridColumn curCol = columnsArr[i];

											GridBagConstraint resolvedGC = (GridBagConstraint)resolvedGCsHash[curCol];

											if ( this.Intersects( resolvedGC.OriginX, resolvedGC.SpanX, gcDragCol.OriginX, gcDragCol.SpanX ) )
												resolvedGC.OriginY -= spanOfDraggedElement;
										}

										gcDragCol.OriginY -= spanOfDraggedElement;
									}
								}
							}
						}

						// Remove from hidden state
						column.Hidden = false;

						// Ensure this item doens't overlap with any other
						if ( this.DoesItemOverlap( gcDragCol, resolvedGCsHash, null ) )
						{
							// If the new spot still collides, neighbours are pushed aside. Side
							// drops push right and then down, and top or bottom drops push down
							// first and then right.
							if ( DropLocation.Left == dropLocation || DropLocation.Right == dropLocation )
								EnsureItemDoesntOverlap( column, columnsArr, resolvedGCsHash, true, true, false );
							else
								EnsureItemDoesntOverlap( column, columnsArr, resolvedGCsHash, true, true, true );
						}

						// A single write-back applies every moved constraint under the suppression
						// taken at the start.
						this.SetVisibleColumnsResolvedGCs( resolvedGCsHash );
					}
					return true;
				}
			}
			finally
			{
				this.ResumeGridPropertyChanged();
			}
		}

		/// <summary>
		/// Returns true if any constraint in hash other than testGc and ignoreGC overlaps testGc on
		/// both axes. Both are skipped by reference, not by value.
		/// </summary>
		private bool DoesItemOverlap( GridBagConstraint testGc, Hashtable hash, GridBagConstraint ignoreGC )
		{
			foreach ( GridBagConstraint otherGC in hash.Values )
			{
				if ( object.ReferenceEquals( ignoreGC, otherGC) ||
					object.ReferenceEquals( testGc, otherGC ) ) continue;

				if ( this.Intersects( otherGC.OriginX, otherGC.SpanX, testGc.OriginX, testGc.SpanX ) &&
					this.Intersects( otherGC.OriginY, otherGC.SpanY, testGc.OriginY, testGc.SpanY ) )
					return true;
			}

			return false;
		}

		private bool DoItemsOverlap( GridBagConstraint gc1, GridBagConstraint gc2 )
		{
			return this.Intersects( gc1.OriginX, gc1.SpanX, gc2.OriginX, gc2.SpanX ) &&
				this.Intersects( gc1.OriginY, gc1.SpanY, gc2.OriginY, gc2.SpanY );
		}

		/// <summary>
		/// Returns true when ranges [x1, x1 + w1) and [x2, x2 + w2) share a cell. Each strict
		/// comparison catches one endpoint lying strictly inside the other range, and the last
		/// clause catches identical ranges. (0, 2) and (1, 2) intersect because 1 lies inside 0 to
		/// 2, while (0, 1) and (1, 1) only touch and do not intersect.
		/// </summary>
		private bool Intersects( int x1, int w1, int x2, int w2 )
		{
			if ( ( x1 > x2 && x1 < x2 + w2 ) ||
				( x1 + w1 > x2 && x1 + w1 < x2 + w2 ) ||
				( x2 > x1 && x2 < x1 + w1 ) ||
				( x2 + w2 > x1 && x2 + w2 < x1 + w1 ) ||
				( x1 == x2 && w1 == w2) )
				return true;

			return false;
		}

		/// <summary>
		/// Minimal container that reports fixed bounds, so a layout manager can compute cell
		/// dimensions for a given rectangle.
		/// </summary>
		private class LayoutContainer : ILayoutContainer
		{
			private	Rectangle						rect;

			internal LayoutContainer( Rectangle rect )
			{
				this.rect = rect;
			}

			Rectangle ILayoutContainer.GetBounds( object context )
			{
				return this.rect;
			}

			/// <summary>
			/// Positioning is ignored, so asking for dimensions never moves real elements.
			/// </summary>
			void ILayoutContainer.PositionItem( ILayoutItem item, Rectangle rect, object context )
			{
			}
		}

		/// <summary>
		/// Orders columns by their constraint's origin on the chosen axis. Ties put the dragged
		/// constraint first and then smaller spans. Constraints are fetched from the hash, so every
		/// sorted column needs an entry. Equality checks are by reference.
		/// </summary>
		private class ColumnSortComparer : IComparer
		{
			private	Hashtable						hash		= null;
			private	UltraGridColumn[]				columnsArr	= null;
			private	bool							yWise		= false;
			private	GridBagConstraint				dragGc		= null;

			internal ColumnSortComparer( UltraGridColumn[] columnsArr, Hashtable hash, GridBagConstraint dragGc, bool yWise )
			{
				this.hash		= hash;
				this.columnsArr	= columnsArr;
				this.yWise		= yWise;
				this.dragGc		= dragGc;
			}

			int System.Collections.IComparer.Compare( object o1, object o2 )
			{
				GridBagConstraint gc1 = (GridBagConstraint)this.hash[o1];
				GridBagConstraint gc2 = (GridBagConstraint)this.hash[o2];

				if ( gc1 == gc2) return 0;

				int res;

				if ( this.yWise )
				{
					res = gc1.OriginY.CompareTo( gc2.OriginY );

					if ( res != 0) return res;

					if ( this.dragGc == gc1) return -1;
					if ( this.dragGc == gc2) return 1;

					return gc1.SpanY.CompareTo( gc2.SpanY );
				}

				res = gc1.OriginX.CompareTo( gc2.OriginX );

				if ( res != 0) return res;

				if ( this.dragGc == gc1) return -1;
				if ( this.dragGc == gc2) return 1;

				return gc1.SpanX.CompareTo( gc2.SpanX );
			}
		}

		/// <summary>
		/// Runs the overlap resolution for one column against fresh resolved constraints of all
		/// visible columns and writes the result back. It does nothing if the column is not
		/// visible.
		/// </summary>
		private void EnsureItemDoesntOverlap( UltraGridColumn column, bool right, bool below, bool belowFirst )
		{
			this.SuppressGridPropertyChanged();

			try
			{
				// Determine columns array
				UltraGridColumn[] columnsArr = this.GetVisibleColumns();
				
				// If the column isn't visible, leave
				if ( -1 == Array.IndexOf( columnsArr, column ) ) return;

				// Determine columns resolved constraints hash
				Hashtable hash = this.GetVisibleColumnsResolvedGCs();

				this.EnsureItemDoesntOverlap( column, columnsArr, hash, right, below, belowFirst );

				// Finally, assign the resolved gcs back into the grid
				this.SetVisibleColumnsResolvedGCs( hash );
			}
			finally
			{
				this.ResumeGridPropertyChanged();
			}
		}

		/// <summary>
		/// Pushes columns that come after column in axis order out of its way. For right, the
		/// spread is how far any later overlapping item reaches back into column, capped at its
		/// SpanX. Later items that still overlap something and fall inside a growing row band move
		/// right by that spread, and the band widens to cover them, so items stacked behind move
		/// too. The below case mirrors this on Y. The columns array is sorted in place.
		/// </summary>
		private void EnsureItemDoesntOverlap( UltraGridColumn column, UltraGridColumn[] columns, Hashtable hash, bool right, bool below, bool belowFirst )
		{
			if ( right && below && belowFirst )
			{
				// Fun recursive magic that avoids huge ifelse structures involving diagonal motion
				this.EnsureItemDoesntOverlap( column, columns, hash, false, true, false );
				this.EnsureItemDoesntOverlap( column, columns, hash, true, false, false );
				return;
			}

			if ( -1 == Array.IndexOf( columns, column ) ) return;

			GridBagConstraint gc = (GridBagConstraint)hash[column];
			int i;

			if ( right )
			{
				Array.Sort( columns, new ColumnSortComparer( columns, hash, gc, false ) );

				// Find all colliding rows
				int originYCollapsingRow	= gc.OriginY;
				int spanYCollapsingRow		= gc.SpanY;
				int spanXSpread				= 0;

				for ( i = 1 + Array.IndexOf( columns, column ) ; i < columns.Length ; i ++ )
				{
					GridBagConstraint gcaux = (GridBagConstraint)hash[columns[i]];

					// Example: column at X 2 spanning 2, and a later column at X 3 spanning 1 in
					// the same row. The spread is 2 + 2 - 3 = 1, so the later column moves to X 4.
					if ( this.DoItemsOverlap( gc, gcaux ) )
						spanXSpread = Math.Max( spanXSpread, gc.OriginX + gc.SpanX - gcaux.OriginX );
				}

				spanXSpread = Math.Min( spanXSpread, gc.SpanX );

				if ( spanXSpread > 0 )
				{
					for ( i = 1 + Array.IndexOf( columns, column ) ; i < columns.Length ; i ++ )
					{
						GridBagConstraint gcaux = (GridBagConstraint)hash[columns[i]];

						if ( this.DoesItemOverlap( gcaux, hash, null ) &&
							this.Intersects( originYCollapsingRow, spanYCollapsingRow, gcaux.OriginY, gcaux.SpanY ) )
						{
							// Widens the collapsing row band to the union of its current range and
							// the moved item's Y range.
							spanYCollapsingRow = Math.Max( originYCollapsingRow + spanYCollapsingRow, gcaux.OriginY + gcaux.SpanY ) - Math.Min( originYCollapsingRow, gcaux.OriginY );
							originYCollapsingRow = Math.Min( originYCollapsingRow, gcaux.OriginY );

							gcaux.OriginX = gcaux.OriginX + spanXSpread;
						}
					}
				}
			}

			if ( below )
			{
				Array.Sort( columns, new ColumnSortComparer( columns, hash, gc, true ) );

				// Find all colliding rows
				int originXCollapsingColumn		= gc.OriginX;
				int spanXCollapsingColumn		= gc.SpanX;
				int spanYSpread					= 0;

				for ( i = 1 + Array.IndexOf( columns, column ) ; i < columns.Length ; i ++ )
				{
					GridBagConstraint gcaux = (GridBagConstraint)hash[columns[i]];
					if ( this.DoItemsOverlap( gc, gcaux ) )
						spanYSpread = Math.Max( spanYSpread, gc.OriginY + gc.SpanY - gcaux.OriginY );
				}

				spanYSpread = Math.Min( spanYSpread, gc.SpanY );

				if ( spanYSpread > 0 )
				{
					for ( i = 1 + Array.IndexOf( columns, column ) ; i < columns.Length ; i ++ )
					{
						GridBagConstraint gcaux = (GridBagConstraint)hash[columns[i]];

						if ( this.DoesItemOverlap( gcaux, hash, null ) &&
							this.Intersects( originXCollapsingColumn, spanXCollapsingColumn, gcaux.OriginX, gcaux.SpanX ) )
						{
							spanXCollapsingColumn = Math.Max( originXCollapsingColumn + spanXCollapsingColumn, gcaux.OriginX + gcaux.SpanX ) - Math.Min( originXCollapsingColumn, gcaux.OriginX );
							originXCollapsingColumn = Math.Min( originXCollapsingColumn, gcaux.OriginX );

							gcaux.OriginY = gcaux.OriginY + spanYSpread;
						}
					}
				}
			}
		}

		/// <summary>
		/// Must be paired with ResumeGridPropertyChanged, which the callers do in finally blocks.
		/// </summary>
		internal void SuppressGridPropertyChanged()
		{
			this.dontProcessGridPropertyChangedCount++;
		}

		/// <summary>
		/// Also marks the property grid dirty, so the values shown there refresh on the next
		/// PositionChildElements rather than once per change.
		/// </summary>
		internal void ResumeGridPropertyChanged()
		{
			this.dontProcessGridPropertyChangedCount--;
			this.RefreshColumnInfoPropertyGrid();
		}

		internal void RefreshColumnInfoPropertyGrid()
		{
			this.RefreshColumnInfoPropertyGrid( false );
		}

		/// <summary>
		/// With update true, the grid refreshes at once and the dirty flag is cleared. With update
		/// false, only the flag is set. Nothing happens without a property grid.
		/// </summary>
		internal void RefreshColumnInfoPropertyGrid( bool update )
		{
			PropertyGrid propGrid = null != this.Control.RowLayoutPageControl ? this.Control.RowLayoutPageControl.PropertyGridRowLayoutColumnInfo : null;

			if ( null != propGrid )
			{
				if ( update )
				{
					propGrid.Refresh();
					this.isPropertyGridDirty = false;
				}
				else
					this.isPropertyGridDirty = true;
			}
		}

		/// <summary>
		/// True while at least one suppression is outstanding.
		/// </summary>
		internal bool GridPropertyChangedSupressed
		{
			get { return 0 < this.dontProcessGridPropertyChangedCount; }
		}

		/// <summary>
		/// Keeps the layout consistent when columns change outside a drag, such as through the
		/// property grid. A Hidden change pushes neighbours right and then down and notifies the
		/// page. A LabelPosition change pushes the same way, and an OriginX change pushes down
		/// first and then right. It looks only at the change returned by FindTrigger, and does
		/// nothing while suppressed.
		/// </summary>
		internal void OnGridPropertyChanged( object sender, Infragistics.Shared.PropertyChangedEventArgs e )
		{
			if ( this.GridPropertyChangedSupressed )
				return;
			
			Infragistics.Shared.PropChangeInfo propChangeInfo = e.ChangeInfo.FindTrigger( null );

			if ( null != propChangeInfo && propChangeInfo.Source is UltraGridColumn && propChangeInfo.PropId is PropertyIds )
			{
				UltraGridColumn column = (UltraGridColumn)propChangeInfo.Source;
				PropertyIds propId = (PropertyIds)propChangeInfo.PropId;

				if ( PropertyIds.Hidden == propId )
				{
					this.EnsureItemDoesntOverlap( column, true, true, false );

					this.Control.RowLayoutPageControl.OnColumnHiddenChanged();
				}

				this.RefreshColumnInfoPropertyGrid();
			}

			if ( null != propChangeInfo && propChangeInfo.Source is RowLayoutColumnInfo && propChangeInfo.PropId is PropertyIds)
			{
				RowLayoutColumnInfo rlcix = (RowLayoutColumnInfo)propChangeInfo.Source;
				PropertyIds propId = (PropertyIds)propChangeInfo.PropId;

				if ( PropertyIds.LabelPosition == propId )
					this.EnsureItemDoesntOverlap( rlcix.Column, true, true, false );
				else if ( PropertyIds.OriginX == propId )
					this.EnsureItemDoesntOverlap( rlcix.Column, true, true, true );

				this.RefreshColumnInfoPropertyGrid();
			}
		}

		#region Span Resizing

		private UIElement GetSpanAdjustableElementFromPoint( Point point )
		{
			return this.GetSpanAdjustableElementFromPoint( this, point, Axis.HorizontalOrVertical );
		}
		
		/// <summary>
		/// Hit test for span-resize handles. With adorners shown, only a point over a
		/// SpanResizeAdornerUIElement qualifies. Otherwise the Control key must be held. Children
		/// are searched last first inside rectangles grown by 3 pixels, the deepest qualifying
		/// child wins, and only then is the element itself tested.
		/// </summary>
		private UIElement GetSpanAdjustableElementFromPoint( UIElement elem, Point point, Axis axis )
		{
			bool isOnAdornmentSurface = false;

			// If we are showing adorners, ensure the adorners get the chance to override
			// this machinery 
			if ( this.Control.ShowAdorners )
			{
				UIElement newElem = this.ElementFromPoint( point );
				isOnAdornmentSurface = newElem is SpanResizeAdornerUIElement;

				// There should only be adorners on the hit surface if we are showing adorners
				if ( ! isOnAdornmentSurface )
					return null;
			}

			// ModifierKeys must equal Control exactly, so Control combined with Shift or Alt does
			// not enable span resizing.
			if ( Keys.Control == System.Windows.Forms.Control.ModifierKeys || isOnAdornmentSurface )
			{
				Rectangle rect = elem.Rect;

				rect.Inflate( 3, 3 );

				if ( rect.Contains( point ) )
				{
					if ( elem.HasChildElements )
					{
						for ( int i = elem.ChildElements.Count - 1 ; i >= 0 ; i -- )
						{
							UIElement interestingElem = GetSpanAdjustableElementFromPoint( elem.ChildElements[i], point, axis );

							if ( null != interestingElem )
								return interestingElem;
						}
					}

					if ( this.SupportsSpanResizing( elem, point, axis ) )
						return elem;
				}
			}

			return null;
		}

		/// <summary>
		/// Only cells and column headers can resize. The handle is a 6-pixel band centred on the
		/// right edge for horizontal resizing or the bottom edge for vertical resizing. For an
		/// element spanning X 100 to 150, X values 147 through 152 hit, because Rectangle.Contains
		/// excludes the right edge.
		/// </summary>
		private bool SupportsSpanResizing( UIElement elem, Point point, Axis axis )
		{
			if ( ( elem is CellUIElement || ( elem is HeaderUIElement && ((HeaderUIElement)elem).Header is ColumnHeader ) ) )
			{
				if ( Axis.Horizontal == axis || Axis.HorizontalOrVertical == axis )
				{
					Rectangle buddyArea = elem.Rect;

					buddyArea.X			= buddyArea.Right - 3;
					buddyArea.Width		= 6;

					if ( buddyArea.Contains( point ) )
						return true;
				}

				if ( Axis.Vertical == axis || Axis.HorizontalOrVertical == axis )
				{
					Rectangle buddyArea = elem.Rect;

					buddyArea.Y			= buddyArea.Bottom - 3;
					buddyArea.Height	= 6;

					if ( buddyArea.Contains( point ) )
						return true;
				}
			}

			return false;
		}

		private bool SupportsHorizSpanResizing( Point mousePos )
		{
			return null != this.GetSpanAdjustableElementFromPoint( this, mousePos, Axis.Horizontal );
		}

		private bool SupportsVertSpanResizing( Point mousePos )
		{
			return null != this.GetSpanAdjustableElementFromPoint( this, mousePos, Axis.Vertical );
		}

		#endregion Span Resizing

		/// <summary>
		/// Labels are in their own area when card view uses standard labels, or when the row layout
		/// label style is Separate. Drag code then keeps header and cell drops apart and snapshots
		/// them separately. It returns false without a band.
		/// </summary>
		internal bool AreColumnHeadersInSeparateArea
		{
			get
			{
				UltraGridBand band = this.Band;

				if ( null != band )
				{
					return band.CardView ? CardStyle.StandardLabels == band.CardSettings.Style : RowLayoutLabelStyle.Separate == band.RowLayoutLabelStyle;
				}

				return false;
			}
		}

		/// <summary>
		/// Layout editing is offered only when a band is set and uses row layout. Otherwise
		/// PositionChildElements shows a message label.
		/// </summary>
		internal bool IsLayoutFunctionalityOn
		{
			get
			{
				return null != this.Band && this.Band.UseRowLayout;
			}
		}

		#endregion Drag Handling

		#region Overrides

		/// <summary>
		/// When not dragging, shows a resize cursor over span handles. The horizontal check runs
		/// first, so a corner where both handles meet shows the horizontal cursor.
		/// </summary>
		public override Cursor Cursor 
		{
			get 
			{
				if( ! this.IsDragging )
				{
					Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

					if ( this.SupportsHorizSpanResizing( mousePos ) )
						return this.SpanResizeCursorHoriz;

					if ( this.SupportsVertSpanResizing( mousePos ) )
						return this.SpanResizeCursorVert;
				}

				return base.Cursor;
			}
		}

		protected override void InitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			base.InitAppearance (ref appearance, ref requestedProps);
		}
		
		/// <summary>
		/// Internal method to invoke OnMouseDown.
		/// </summary>
		internal void FireMouseDown(System.Windows.Forms.MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
			=> 	
			this.OnMouseDown( e, adjustableArea, ref captureMouseForElement );
		
		/// <summary>
		/// Internal method to invoke InitAppearance.
		/// </summary>
		internal void InternalInitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
			=> 
			this.InitAppearance( ref appearance, ref requestedProps );		

		/// <summary>
		/// Finishes a drag and decides whether the dragged column stays visible. While this
		/// element's capture flag is set, an active drag ends with a drop. Then, releasing outside
		/// the control's bounds or over the page's column list hides the dragged column. If no
		/// visible columns remain while an external drag is released over the control, that column
		/// is shown again. External drags also notify the page and clear the flag.
		/// </summary>
		protected override bool OnMouseUp(MouseEventArgs e)
		{
			this.lastMouseDownPoint = Point.Empty;

			if ( this.hasCapture )
			{
				if ( this.IsDragging )
					this.OnDragEnd( false );

				Point screenPos			= System.Windows.Forms.Control.MousePosition;
				Point controlPos        = this.Control.PointToClient( screenPos );

				// If we are out of the bounds of the control, hide the column
				if ( ! this.Control.Bounds.Contains( controlPos ) )
				{
					this.ColumnBeingDragged.Hidden = true;
				}
				else
				// else if we are over the column list, hide the column
				{
					// Get the column list and its equivalend page mouse pos.
					RowLayoutDesignerColumnListControl columnList = this.Control.RowLayoutPageControl.RowLayoutDesignerColumnListControl;
					Point listPos = columnList.PointToClient( screenPos );

					
					if ( columnList.Bounds.Contains( listPos ) )
					{
						// We're still in the column list
						this.ColumnBeingDragged.Hidden = true;
					}
				}

				if ( this.GetVisibleColumns().Length == 0 )
				{
					if ( this.Control.Bounds.Contains( controlPos ) && this.ExternalDragSource )
					{
						this.ColumnBeingDragged.Hidden = false;
					}
				}

				this.hasCapture = false;
			}

			if ( this.ExternalDragSource )
			{
				this.Control.RowLayoutPageControl.OnColumnHiddenChanged();
				this.ExternalDragSource = false;
			}

			return base.OnMouseUp( e );
		}
	

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// A pending press becomes a drag once the pointer moves more than 2 pixels: the
			// squared distance must exceed 4, so dx 2 and dy 1 gives 5 and starts it. That move is
			// not passed to the base, and the press point is cleared so the check runs only once.
			if ( this.lastMouseDownPoint != Point.Empty && this.HasCapture && ! this.IsDragging )
			{
				int deltaX = e.X - this.lastMouseDownPoint.X;
				int deltaY = e.Y - this.lastMouseDownPoint.Y;

				if ( deltaX * deltaX + deltaY * deltaY > 4 )
				{
					this.OnDragStart();
					this.lastMouseDownPoint = Point.Empty;
				}
			}
			else
			{
				if ( this.IsDragging )
					this.OnDragMove( e );
				else
				{
					// Outside a drag, any span hint tooltip still showing is hidden on the next
					// move.
					if ( null != this.tooltip &&
						null != this.tooltip.Control &&
						this.tooltip.Control.Visible )
						this.tooltip.Hide();
				}

				base.OnMouseMove( e );
 			}
		}

		/// <summary>
		/// Double-clicking anywhere inside a column header hides that header's column.
		/// </summary>
		protected override void OnDoubleClick(bool adjustableArea)
		{
			Point mousePos = System.Windows.Forms.Control.MousePosition;
			mousePos = this.Control.PointToClient( mousePos );

			UIElement elem = this.ElementFromPoint( mousePos );

			if ( null != elem )
			{
				HeaderUIElement headerUIElem = elem.GetAncestor( typeof( HeaderUIElement ) ) as HeaderUIElement;

				if ( null != headerUIElem )
				{
					headerUIElem.Header.Column.Hidden = true;
				}
			}
		}

		/// <summary>
		/// A lost capture ends any drag as canceled, so no drop is applied. hasCapture is cleared
		/// in a finally block even if the cleanup throws.
		/// </summary>
		protected override void OnCaptureAborted()
		{
			try
			{
				if ( this.IsDragging )
					this.OnDragEnd( true );
			}
			finally
			{
				this.hasCapture = false;
			}

			base.OnCaptureAborted ();
		}

		#endregion	Drag Handling

		#region	Overrides

		/// <summary>
		/// Retrieves a specialized object from the element or its ancestors.
		/// </summary>
		/// <param name="type">The type of context that is being requested</param>
		/// <param name="checkParentElementContexts">True to check contexts in parent elements.</param>
		/// <returns>An object from the specified type or null if it doesn't exist in the elements context chain.</returns>
		public override object GetContext( Type type, bool checkParentElementContexts )
		{
			// Requests for UltraGridBase get the designer's grid, so descendant grid elements find
			// their grid through this element.
			if ( typeof( UltraGridBase ) == type )
				return this.Control.Grid;

			return base.GetContext( type, checkParentElementContexts );
		}

		/// <summary>
		/// The inset border only frames the message label shown when row layout is off.
		/// </summary>
		public override UIElementBorderStyle BorderStyle 
		{
			get 
			{
				return IsLayoutFunctionalityOn ?
					UIElementBorderStyle.None : UIElementBorderStyle.Inset;
			}
		}

		/// <summary>
		/// Runs any deferred property grid refresh first. Without row layout, children are replaced
		/// by a single message label. Otherwise column scroll metrics are ensured, children are
		/// cleared, and the scrollable area and layout area, each created once and reused, are
		/// re-initialized to fill the inside of the borders.
		/// </summary>
		protected override void PositionChildElements()
		{
			if ( this.isPropertyGridDirty )
				this.RefreshColumnInfoPropertyGrid( true );

			if ( ! this.IsLayoutFunctionalityOn )
			{
				LabelUIElement labelElem = (LabelUIElement)UIElement.ExtractExistingElement( this.ChildElements, typeof( LabelUIElement ), true );

				if ( null == labelElem )
					labelElem = new LabelUIElement( this, "" );

				string msg = "";
	
				if ( this.Band != null && this.Band.UseRowLayout )
					msg = Infragistics.Shared.SR.GetString("RowLayoutDesignerBandWithGroupsMessage");
				else
				{
					msg = Infragistics.Shared.SR.GetString("RowLayoutDesignerNoBandSelectedMessage");
					// The message is formatted with the band key, or an empty string without a
					// band, and a line break as its two arguments.
					msg = string.Format( msg, this.Band != null ? this.Band.Key : "", "\n" );				
				}

				labelElem.Text = msg;
				labelElem.Rect = Rectangle.Inflate( this.RectInsideBorders, -4, -4 );
			
				// Dont add more than one label element
				this.ChildElements.Clear();
				this.ChildElements.Add( labelElem);

				return;
			}
			
			// The grid's column scroll region metrics must be initialized before the layout area
			// positions its elements.
			IGridDesignInfo grid = this.Control != null ? this.Control.Grid : null;

			if (grid != null)
				// The grid should intialize ScrollRegionMetrics
				grid.EnsureColScrollRegionMetricsInitialized();

			this.ChildElements.Clear();

			// Add the scrollable area UIElement
			if ( null == this.scrollableLayoutAreaElem )
				this.scrollableLayoutAreaElem = new ScrollableLayoutAreaUIElement( this );
			
			// Add the layout area
			if ( null == this.layoutAreaElem )
				this.layoutAreaElem = new RowLayoutAreaElement( this.scrollableLayoutAreaElem.ClientContainerElem );

			this.scrollableLayoutAreaElem.Initialize( this.layoutAreaElem );

			// Assign rect
			this.scrollableLayoutAreaElem.Rect			= this.RectInsideBorders;

			// Dont add more than one layout area elem
			this.ChildElements.Add( this.scrollableLayoutAreaElem );
		}	

		/// <summary>
		/// No keyboard actions are handled, so every key action reports false.
		/// </summary>
		protected override bool PerformKeyAction( Enum actionCode, bool shift, bool control )
		{
			return false;
		}

		/// <summary>
		/// Disposes the scroll timer, scrollable area, drag image, drop guide, tooltip and both
		/// resize cursors before the base disposal runs. The timer and scrollable area references
		/// are also nulled.
		/// </summary>
		protected override void OnDispose()
		{
			if ( null != scrollTimer )
				scrollTimer.Dispose();

			scrollTimer = null;

			if ( null != this.scrollableLayoutAreaElem )
				this.scrollableLayoutAreaElem.Dispose();

			this.scrollableLayoutAreaElem = null;

			if ( null != this.dragEffect )
				this.dragEffect.Dispose();

			if ( null != this.dropGuide )
				this.dropGuide.Dispose();

			if ( null != this.tooltip )
				this.tooltip.Dispose();

			if ( null != this.spanResizeCursorHoriz )
				this.spanResizeCursorHoriz.Dispose();

			if ( null != this.spanResizeCursorVert )
				this.spanResizeCursorVert.Dispose();

			base.OnDispose();
		}

		#endregion Overrides

		/// <summary>
		/// Result of GetColumnsHiddenState, which counts only non-chaptered columns.
		/// </summary>
		internal enum ColumnsState
		{
			AllHidden,
			SomeHidden,
			AllVisible
		}

		/// <summary>
		/// Edge to test in span-resize hit tests. HorizontalOrVertical accepts either the right or
		/// the bottom handle.
		/// </summary>
		private enum Axis
		{
			Horizontal,
			Vertical,
			HorizontalOrVertical
		}
	}
}

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The mouse-down handling of the row layout designer's main element: selection, arming of column and span drags,
	/// the span drag itself, and the span-resize adorners.
	/// </summary>
	internal partial class RowLayoutGridControlUIElement
	{
		#region Member Variables

		// The adorners made so far, one per adorned header or cell and edge; reused on each layout pass.
		private Hashtable adorners = new Hashtable();

		#endregion Member Variables

		#region Properties

		/// <summary>
		/// True from a press that armed a drag (or from the hand-off of a drag from the column list) until the
		/// release or the loss of the capture.
		/// </summary>
		internal bool HasCapture
		{
			get { return this.hasCapture; }
		}

		#endregion Properties

		#region OnMouseDown

		/// <summary>
		/// A left press on a column's header or cell selects the column (Ctrl toggles it in the selection) and arms a
		/// drag of it; over a resizable edge it arms a span drag instead. A press elsewhere clears the selection.
		/// </summary>
		protected override bool OnMouseDown( MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement )
		{
			if ( MouseButtons.Left != e.Button || ! this.IsLayoutFunctionalityOn )
				return false;

			Point point = new Point( e.X, e.Y );

			// A new press starts from a clean state, whatever an earlier drag left behind.
			this.isDragging			= false;
			this.externalDragSource	= false;
			this.columnBeingDragged	= null;
			this.dragElem			= null;
			this.inSpanDragMode		= false;
			this.lastMouseDownPoint	= Point.Empty;

			UIElement spanElem = this.GetSpanAdjustableElementFromPoint( point );
			UIElement elem = spanElem;

			if ( null == elem )
			{
				UIElement hitElem = this.ElementFromPoint( point );

				if ( null != hitElem )
				{
					elem = hitElem.GetAncestor( typeof( HeaderUIElement ) );

					if ( null == elem )
						elem = hitElem.GetAncestor( typeof( CellUIElement ) );
				}
			}

			UltraGridColumn column = null;

			if ( elem is HeaderUIElement )
				column = ((HeaderUIElement)elem).Header.Column;
			else if ( elem is CellUIElement )
				column = ((CellUIElement)elem).Column;

			if ( null == column )
			{
				this.ClearSelectedColumns();
				return false;
			}

			if ( null == spanElem && Keys.Control == ( Keys.Control & System.Windows.Forms.Control.ModifierKeys ) )
				this.ToggleSelectedStateOfColumn( column );
			else
				this.SelectColumn( column, true );

			this.columnBeingDragged	= column;
			this.dragElem			= elem;
			this.lastMouseDownPoint	= point;

			// The drag image covers the header and the cell together when the labels sit with the cells, so the
			// offset is taken from their union.
			Rectangle dragRect = elem.Rect;

			if ( ! this.AreColumnHeadersInSeparateArea )
			{
				UIElement siblingElem = elem is HeaderUIElement ?
					this.GetDescendant( typeof( CellUIElement ), column ) :
					this.GetDescendant( typeof( HeaderUIElement ), column.Header );

				if ( null != siblingElem )
					dragRect = Rectangle.Union( dragRect, siblingElem.Rect );
			}

			this.dragOffset = new Point( point.X - dragRect.X, point.Y - dragRect.Y );

			this.inSpanDragMode			= null != spanElem;
			this.spanDragModeHorizontal	= this.inSpanDragMode && this.SupportsHorizSpanResizing( point );

			this.hasCapture = true;
			captureMouseForElement = this;

			return true;
		}

		#endregion OnMouseDown

		#region DragSpanHelper

		/// <summary>
		/// Works out the span the column being dragged would get if its edge were dropped at <paramref name="mousePos"/>:
		/// the edge snaps to the nearest boundary of the layout columns (or rows) of the area the dragged header or cell
		/// lies in; past the last boundary it grows by whole units of the element's current unit size. With
		/// <paramref name="performDrop"/> the new span is written into the column's layout info and the neighbours it
		/// now overlaps are pushed right (or down).
		/// </summary>
		/// <param name="mousePos">Mouse position in control coordinates.</param>
		/// <param name="performDrop">True to apply the new span.</param>
		/// <param name="haveToPack">Set when the span was changed, so that empty layout rows and columns are removed.</param>
		/// <param name="dropRect">The dragged element's rectangle with the new span, in control coordinates.</param>
		/// <param name="hint">The new span, as text for the tooltip.</param>
		/// <returns>True when a span could be worked out.</returns>
		private bool DragSpanHelper( Point mousePos, bool performDrop, out bool haveToPack, out Rectangle dropRect, out string hint )
		{
			haveToPack	= false;
			dropRect	= Rectangle.Empty;
			hint		= null;

			UltraGridColumn column = this.columnBeingDragged;

			if ( null == column || null == this.dragElem || null == this.Band )
				return false;

			bool horizontal = this.spanDragModeHorizontal;
			ILayoutItem item = this.dragElem is CellUIElement ? (ILayoutItem)column : (ILayoutItem)column.Header;
			GridBagLayoutManager layoutManager = null;
			Rectangle containerRect = Rectangle.Empty;

			// The dimensions are those of the area the dragged element was laid out in.
			UIElement areaElem = this.dragElem.GetAncestor( typeof( RowCellAreaUIElement ) );

			if ( null != areaElem )
			{
				layoutManager = this.CellAreaLayoutManager;
				containerRect = areaElem.Rect;
			}
			else
			{
				areaElem = this.dragElem.GetAncestor( typeof( BandHeadersUIElement ) );

				if ( null != areaElem )
				{
					containerRect = areaElem.RectInsideBorders;
					containerRect.X		+= this.Band.RowSelectorWidthResolved;
					containerRect.Width	-= this.Band.RowSelectorWidthResolved;
				}
				else
				{
					areaElem = this.dragElem.GetAncestor( typeof( CardLabelAreaUIElement ) );

					if ( null == areaElem )
						return false;

					containerRect = areaElem.RectInsideBorders;
				}

				layoutManager = this.HeaderAreaLayoutManager;
			}

			GridBagLayoutItemDimensionsCollection dims = layoutManager.GetLayoutItemDimensions( new LayoutContainer( containerRect ), null );
			GridBagLayoutItemDimensions itemDims = dims[ item ];

			if ( null == itemDims )
				return false;

			int[] edges		= horizontal ? dims.ColumnDims : dims.RowDims;
			int origin		= horizontal ? itemDims.OriginX : itemDims.OriginY;
			int span		= horizontal ? itemDims.SpanX : itemDims.SpanY;
			int pos			= horizontal ? mousePos.X - containerRect.X : mousePos.Y - containerRect.Y;
			int last		= edges.Length - 1;

			// The size of one layout unit of the element, used past the last boundary.
			int unitSize = Math.Max( 8, ( edges[ Math.Min( last, origin + span ) ] - edges[ origin ] ) / Math.Max( 1, span ) );

			int newEnd = origin + 1;
			int bestDistance = int.MaxValue;

			for ( int i = origin + 1; i <= last; i ++ )
			{
				int distance = Math.Abs( edges[i] - pos );

				if ( distance < bestDistance )
				{
					bestDistance	= distance;
					newEnd			= i;
				}
			}

			if ( pos > edges[ last ] && newEnd == last )
				newEnd = last + ( pos - edges[ last ] + unitSize / 2 ) / unitSize;

			int newEdge = newEnd <= last ? edges[ newEnd ] : edges[ last ] + ( newEnd - last ) * unitSize;

			// The dragged element may be only the cell or the label part of the column's span; the column's span
			// changes by as many units as the element's.
			RowLayoutColumnInfo rlcix = column.RowLayoutColumnInfo;
			int columnSpan = horizontal ? rlcix.SpanXResolved : rlcix.SpanYResolved;
			int newSpan = columnSpan + ( newEnd - origin ) - span;

			// A label beside (or above) the cell needs one unit of the span on that axis for itself.
			LabelPosition labelPosition = rlcix.LabelPositionResolved;
			int minSpan = 1;

			if ( ! this.AreColumnHeadersInSeparateArea &&
				( horizontal ? LabelPosition.Left == labelPosition || LabelPosition.Right == labelPosition
				: LabelPosition.Top == labelPosition || LabelPosition.Bottom == labelPosition ) )
				minSpan = 2;

			newSpan = Math.Max( minSpan, newSpan );

			dropRect = this.dragElem.Rect;

			if ( horizontal )
				dropRect.Width	= Math.Max( 4, containerRect.X + newEdge - dropRect.X );
			else
				dropRect.Height	= Math.Max( 4, containerRect.Y + newEdge - dropRect.Y );

			hint = string.Format( horizontal ? "SpanX: {0}" : "SpanY: {0}", newSpan );

			if ( performDrop && newSpan != columnSpan )
			{
				this.SuppressGridPropertyChanged();

				try
				{
					// The layout is made explicit first, so the columns after this one keep their places while it grows.
					this.SetResolvedLayout();

					if ( horizontal )
						rlcix.SpanX = newSpan;
					else
						rlcix.SpanY = newSpan;

					this.EnsureItemDoesntOverlap( column, horizontal, ! horizontal, false );
				}
				finally
				{
					this.ResumeGridPropertyChanged();
				}

				haveToPack = true;
			}

			return true;
		}

		#endregion DragSpanHelper

		#region Adorners

		/// <summary>
		/// Verifies the element tree, then puts the span-resize adorners on top of it.
		/// </summary>
		protected override void VerifyChildElements( ControlUIElementBase controlElement, bool recursive )
		{
			base.VerifyChildElements( controlElement, recursive );

			if ( recursive )
				this.PositionAdorners();
		}

		/// <summary>
		/// While the resizing guides are shown, puts an adorner on the right and on the bottom edge of each column
		/// header and cell in the visible part of the layout area, on top of every other element.
		/// </summary>
		private void PositionAdorners()
		{
			// Remove the adorners of the last pass.
			while ( null != UIElement.ExtractExistingElement( this.childElementsCollection, typeof( SpanResizeAdornerUIElement ), true ) )
			{
			}

			if ( ! this.IsLayoutFunctionalityOn || null == this.Control || ! this.Control.ShowAdorners || null == this.scrollableLayoutAreaElem )
				return;

			Rectangle visibleRect = this.scrollableLayoutAreaElem.ClientContainerElem.Rect;
			ArrayList adornedElems = new ArrayList();

			this.CollectAdornedElements( this.scrollableLayoutAreaElem, adornedElems );

			foreach ( UIElement elem in adornedElems )
			{
				for ( int i = 0; i < 2; i ++ )
				{
					bool horizontal = 0 == i;
					Hashtable elemAdorners = (Hashtable)this.adorners[ elem ];

					if ( null == elemAdorners )
						this.adorners[ elem ] = elemAdorners = new Hashtable();

					SpanResizeAdornerUIElement adorner = (SpanResizeAdornerUIElement)elemAdorners[ horizontal ];

					if ( null == adorner )
						elemAdorners[ horizontal ] = adorner = new SpanResizeAdornerUIElement( this, elem, horizontal );

					if ( adorner.PositionOnEdge( visibleRect ) )
						this.ChildElements.Add( adorner );
				}
			}
		}

		/// <summary>
		/// Gathers the column headers and cells below <paramref name="elem"/>, walking the children directly (a tree query
		/// would verify the tree again).
		/// </summary>
		private void CollectAdornedElements( UIElement elem, ArrayList list )
		{
			if ( ! elem.HasChildElements )
				return;

			UIElementsCollection children = elem.ChildElements;

			for ( int i = 0; i < children.Count; i ++ )
			{
				UIElement child = children[i];

				if ( child is CellUIElement || ( child is HeaderUIElement && ((HeaderUIElement)child).Header is ColumnHeader ) )
					list.Add( child );
				else
					this.CollectAdornedElements( child, list );
			}
		}

		#endregion Adorners
	}
}

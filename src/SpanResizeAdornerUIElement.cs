using System.Drawing;

using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A small grip on the right or bottom edge of a column's header or cell, shown while the resizing guides are on.
	/// Span resizing starts only over one of these then (see the main element's GetSpanAdjustableElementFromPoint).
	/// </summary>
	internal class SpanResizeAdornerUIElement : UIElement
	{
		#region Member Variables

		// Width of the grip across the edge; it stays inside the 6 pixel band centred on the edge that
		// the span-resize hit test accepts.
		internal const int ADORNER_THICKNESS = 5;

		private UIElement adornedElement = null;
		private bool horizontal = false;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Creates a grip for <paramref name="adornedElement"/>'s right edge (<paramref name="horizontal"/>) or bottom edge.
		/// </summary>
		internal SpanResizeAdornerUIElement( UIElement parent, UIElement adornedElement, bool horizontal ) : base( parent )
		{
			this.adornedElement	= adornedElement;
			this.horizontal		= horizontal;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Places the grip on the middle third of the adorned element's edge, clipped to <paramref name="visibleRect"/>.
		/// Returns false when nothing of it is visible.
		/// </summary>
		internal bool PositionOnEdge( Rectangle visibleRect )
		{
			Rectangle elemRect = this.adornedElement.Rect;
			Rectangle rect;

			if ( this.horizontal )
				rect = new Rectangle( elemRect.Right - 1 - ADORNER_THICKNESS / 2, elemRect.Y + elemRect.Height / 3, ADORNER_THICKNESS, System.Math.Max( 4, elemRect.Height / 3 ) );
			else
				rect = new Rectangle( elemRect.X + elemRect.Width / 3, elemRect.Bottom - 1 - ADORNER_THICKNESS / 2, System.Math.Max( 4, elemRect.Width / 3 ), ADORNER_THICKNESS );

			rect.Intersect( visibleRect );

			this.Rect = rect;

			return rect.Width > 0 && rect.Height > 0;
		}

		#endregion Methods

		#region Overrides

		/// <summary>
		/// The grip is drawn in the highlight colour.
		/// </summary>
		protected override void InitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			if ( AppearancePropFlags.BackColor == ( AppearancePropFlags.BackColor & requestedProps ) )
			{
				appearance.BackColor = SystemColors.Highlight;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}

			base.InitAppearance( ref appearance, ref requestedProps );
		}

		#endregion Overrides
	}
}

namespace Infragistics.Win.UltraWinGrid.Design
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	/// <summary>
	/// The marker shown while a column is dragged over another one: a bar along the side of the target where the
	/// dragged column will be inserted, with an arrow head at each end pointing at that side.
	/// </summary>
	internal class DragDropGuide : DragWindow
	{
		#region Member Variables

		// Thickness of the bar, and length and width of the arrow heads, in pixels.
		private const int BAR_WIDTH		= 3;
		private const int ARROW_LENGTH	= 6;
		private const int ARROW_WIDTH	= 11;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Creates a guide for <paramref name="targetRect"/> (in the owner's client coordinates) and the side
		/// <paramref name="location"/>.
		/// </summary>
		/// <param name="owner">Control in whose coordinates the target is given.</param>
		/// <param name="targetRect">Rectangle of the drop target.</param>
		/// <param name="location">Side of the target the guide marks.</param>
		internal DragDropGuide( Control owner, Rectangle targetRect, DropLocation location ) : base( owner )
		{
			this.Initialize( targetRect, location );
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Moves the guide to the side <paramref name="location"/> of <paramref name="targetRect"/>.
		/// </summary>
		/// <param name="targetRect">Rectangle of the drop target, in the owner's client coordinates.</param>
		/// <param name="location">Side of the target the guide marks.</param>
		internal void Initialize( Rectangle targetRect, DropLocation location )
		{
			bool vertical = DropLocation.Left == location || DropLocation.Right == location;
			int length = ( vertical ? targetRect.Height : targetRect.Width ) + 2 * ARROW_LENGTH;
			Rectangle bounds;

			// The guide is centred on the edge of the target that the drop location names.
			switch ( location )
			{
				case DropLocation.Left:
					bounds = new Rectangle( targetRect.Left - ARROW_WIDTH / 2, targetRect.Top - ARROW_LENGTH, ARROW_WIDTH, length );
					break;
				case DropLocation.Right:
					bounds = new Rectangle( targetRect.Right - 1 - ARROW_WIDTH / 2, targetRect.Top - ARROW_LENGTH, ARROW_WIDTH, length );
					break;
				case DropLocation.Top:
					bounds = new Rectangle( targetRect.Left - ARROW_LENGTH, targetRect.Top - ARROW_WIDTH / 2, length, ARROW_WIDTH );
					break;
				default:
					bounds = new Rectangle( targetRect.Left - ARROW_LENGTH, targetRect.Bottom - 1 - ARROW_WIDTH / 2, length, ARROW_WIDTH );
					break;
			}

			this.SetBounds( bounds );
			this.SetClientRegion( new Region( this.CreateOutline( bounds.Size, vertical ) ) );
		}

		/// <summary>
		/// The outline of the guide in client coordinates: the two arrow heads joined by the bar.
		/// </summary>
		private GraphicsPath CreateOutline( Size size, bool vertical )
		{
			GraphicsPath path = new GraphicsPath();
			int middle = ARROW_WIDTH / 2;

			if ( vertical )
			{
				path.AddPolygon( new Point[] { new Point( 0, 0 ), new Point( ARROW_WIDTH, 0 ), new Point( middle, ARROW_LENGTH ) } );
				path.AddRectangle( new Rectangle( middle - BAR_WIDTH / 2, ARROW_LENGTH - 1, BAR_WIDTH, size.Height - 2 * ARROW_LENGTH + 2 ) );
				path.AddPolygon( new Point[] { new Point( 0, size.Height ), new Point( ARROW_WIDTH, size.Height ), new Point( middle, size.Height - ARROW_LENGTH ) } );
			}
			else
			{
				path.AddPolygon( new Point[] { new Point( 0, 0 ), new Point( 0, ARROW_WIDTH ), new Point( ARROW_LENGTH, middle ) } );
				path.AddRectangle( new Rectangle( ARROW_LENGTH - 1, middle - BAR_WIDTH / 2, size.Width - 2 * ARROW_LENGTH + 2, BAR_WIDTH ) );
				path.AddPolygon( new Point[] { new Point( size.Width, 0 ), new Point( size.Width, ARROW_WIDTH ), new Point( size.Width - ARROW_LENGTH, middle ) } );
			}

			// Overlapping figures must add up rather than cancel each other out.
			path.FillMode = FillMode.Winding;

			return path;
		}

		#endregion Methods

		#region Overrides

		/// <summary>
		/// Fills the guide; its region gives it the shape of the bar and the arrows.
		/// </summary>
		/// <param name="e"><see cref="PaintEventArgs"/> containing information about how to do the painting.</param>
		/// <param name="clientRect">Client rectangle of the guide.</param>
		protected override void OnPaint( PaintEventArgs e, Rectangle clientRect )
		{
			e.Graphics.FillRectangle( Brushes.Red, clientRect );
		}

		#endregion Overrides
	}
}

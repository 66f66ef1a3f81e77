// Stand-in for the vendor library's ScrollBarUIElement, written from this code's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
	/// <summary>
	/// Draws a scrollbar for a <see cref="ScrollBarInfo"/> (its context) and lets the user move it: the arrow buttons step by
	/// SmallChange, the track by LargeChange, and the thumb is dragged with the mouse captured.
	/// </summary>
	public class ScrollBarUIElement : UIElement
	{
		private readonly ScrollBarInfo info;
		private int thumbGrabOffset = -1;

		/// <summary>Creates the scrollbar element for <paramref name="info"/> under <paramref name="parent"/>.</summary>
		public ScrollBarUIElement( UIElement parent, ScrollBarInfo info ) : base( parent )
		{
			this.info = info;
			this.PrimaryContext = info;
		}

		#region Geometry

		private bool Horizontal
		{
			get { return Orientation.Horizontal == this.info.Orientation; }
		}

		private int Length
		{
			get { return this.Horizontal ? this.Rect.Width : this.Rect.Height; }
		}

		private int ButtonLength
		{
			get { return Math.Min( this.Horizontal ? this.Rect.Height : this.Rect.Width, this.Length / 2 ); }
		}

		private int TrackLength
		{
			get { return Math.Max( 0, this.Length - 2 * this.ButtonLength ); }
		}

		private int ThumbLength
		{
			get
			{
				int range = this.info.Maximum - this.info.Minimum + 1;

				if ( range <= this.info.LargeChange || range <= 0 )
					return this.TrackLength;

				return Math.Min( this.TrackLength, Math.Max( 8, (int)( (long)this.TrackLength * this.info.LargeChange / range ) ) );
			}
		}

		/// <summary>The thumb's start, along the scrollbar, from the element's start.</summary>
		private int ThumbStart
		{
			get
			{
				int values = this.info.LargestValue - this.info.Minimum;
				int room = this.TrackLength - this.ThumbLength;

				if ( values <= 0 || room <= 0 )
					return this.ButtonLength;

				int value = Math.Max( 0, Math.Min( values, this.info.Value - this.info.Minimum ) );

				return this.ButtonLength + (int)( (long)room * value / values );
			}
		}

		private Rectangle PartRect( int start, int length )
		{
			Rectangle rect = this.Rect;

			return this.Horizontal ?
				new Rectangle( rect.X + start, rect.Y, length, rect.Height ) :
				new Rectangle( rect.X, rect.Y + start, rect.Width, length );
		}

		private int PositionOf( Point point )
		{
			return this.Horizontal ? point.X - this.Rect.X : point.Y - this.Rect.Y;
		}

		#endregion Geometry

		#region Drawing

		/// <summary>Draws the arrow buttons, the track and the thumb.</summary>
		protected override void DrawForeground( ref UIElementDrawParams drawParams )
		{
			Graphics graphics = drawParams.Graphics;
			int button = this.ButtonLength;

			if ( button <= 0 )
				return;

			using ( SolidBrush brush = new SolidBrush( SystemColors.ScrollBar ) )
				graphics.FillRectangle( brush, this.PartRect( button, this.TrackLength ) );

			ControlPaint.DrawScrollButton( graphics, this.PartRect( 0, button ),
				this.Horizontal ? ScrollButton.Left : ScrollButton.Up, ButtonState.Normal );
			ControlPaint.DrawScrollButton( graphics, this.PartRect( this.Length - button, button ),
				this.Horizontal ? ScrollButton.Right : ScrollButton.Down, ButtonState.Normal );

			if ( this.ThumbLength > 0 && this.ThumbLength < this.TrackLength )
				ControlPaint.DrawButton( graphics, this.PartRect( this.ThumbStart, this.ThumbLength ), ButtonState.Normal );
		}

		#endregion Drawing

		#region Mouse

		/// <summary>Steps or pages the scrollbar, or starts dragging the thumb.</summary>
		protected override bool OnMouseDown( MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement )
		{
			if ( MouseButtons.Left != e.Button )
				return true;

			int position = this.PositionOf( e.Location );
			int thumbStart = this.ThumbStart;

			// Each press moves the value once. In this stub, holding an arrow button or the track
			// does not repeat the step, unlike the library's scrollbar, which keeps scrolling
			// while the button is held.
			if ( position < this.ButtonLength )
				this.info.ScrollTo( ScrollEventType.SmallDecrement, this.info.Value - this.info.SmallChange );
			else if ( position >= this.Length - this.ButtonLength )
				this.info.ScrollTo( ScrollEventType.SmallIncrement, this.info.Value + this.info.SmallChange );
			else if ( position < thumbStart )
				this.info.ScrollTo( ScrollEventType.LargeDecrement, this.info.Value - this.info.LargeChange );
			else if ( position >= thumbStart + this.ThumbLength )
				this.info.ScrollTo( ScrollEventType.LargeIncrement, this.info.Value + this.info.LargeChange );
			else
			{
				this.thumbGrabOffset = position - thumbStart;
				captureMouseForElement = this;
			}

			return true;
		}

		/// <summary>Drags the thumb.</summary>
		protected override void OnMouseMove( MouseEventArgs e )
		{
			if ( this.thumbGrabOffset < 0 )
				return;

			int room = this.TrackLength - this.ThumbLength;
			int values = this.info.LargestValue - this.info.Minimum;

			if ( room <= 0 || values <= 0 )
				return;

			int thumbStart = this.PositionOf( e.Location ) - this.thumbGrabOffset - this.ButtonLength;

			this.info.ScrollTo( ScrollEventType.ThumbTrack, this.info.Minimum + (int)Math.Round( (double)thumbStart * values / room ) );
		}

		/// <summary>Ends a thumb drag.</summary>
		protected override bool OnMouseUp( MouseEventArgs e )
		{
			this.thumbGrabOffset = -1;

			return true;
		}

		/// <summary>Ends a thumb drag.</summary>
		protected override void OnCaptureAborted()
		{
			this.thumbGrabOffset = -1;
		}

		#endregion Mouse
	}
}

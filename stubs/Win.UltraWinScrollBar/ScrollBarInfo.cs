// Stand-in for the vendor library's ScrollBarInfo, written from this code's calls.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
	/// <summary>
	/// The state of a scrollbar drawn by a <see cref="ScrollBarUIElement"/>: plain stored values with the meaning of a WinForms
	/// scrollbar's (the largest value the user can reach is Maximum - LargeChange + 1). Setting <see cref="Value"/> raises
	/// nothing; <see cref="Scroll"/> is raised when the user moves the scrollbar.
	/// </summary>
	public class ScrollBarInfo
	{
		private readonly Orientation orientation;

		/// <summary>Creates the state of a scrollbar of <paramref name="orientation"/> drawn on <paramref name="control"/>.</summary>
		public ScrollBarInfo( Control control, Orientation orientation, object owner )
		{
			this.orientation	= orientation;
			this.Maximum		= 100;
			this.SmallChange	= 1;
			this.LargeChange	= 10;
		}

		/// <summary>The smallest value.</summary>
		public int Minimum { get; set; }

		/// <summary>The largest value of the scrolled range.</summary>
		public int Maximum { get; set; }

		/// <summary>The position.</summary>
		public int Value { get; set; }

		/// <summary>The step of the arrow buttons.</summary>
		public int SmallChange { get; set; }

		/// <summary>The step of a click on the track, and the size of the visible page.</summary>
		public int LargeChange { get; set; }

		/// <summary>Raised when the user moves the scrollbar, with the new value.</summary>
		public event ScrollEventHandler Scroll;

		internal Orientation Orientation
		{
			get { return this.orientation; }
		}

		internal int LargestValue
		{
			get { return Math.Max( this.Minimum, this.Maximum - this.LargeChange + 1 ); }
		}

		/// <summary>Moves to <paramref name="newValue"/>, kept in range, and raises <see cref="Scroll"/> if the value changes.</summary>
		internal void ScrollTo( ScrollEventType type, int newValue )
		{
			newValue = Math.Max( this.Minimum, Math.Min( this.LargestValue, newValue ) );

			int oldValue = this.Value;

			if ( oldValue == newValue )
				return;

			this.Value = newValue;

			if ( null != this.Scroll )
			{
				this.Scroll( this, new ScrollEventArgs( type, oldValue, newValue,
					Orientation.Horizontal == this.orientation ? ScrollOrientation.HorizontalScroll : ScrollOrientation.VerticalScroll ) );
			}
		}

		/// <summary>Releases the state.</summary>
		public void Dispose()
		{
			this.Scroll = null;
		}
	}
}

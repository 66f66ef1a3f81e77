// Stand-in for the vendor library's ControlUIElementBase, written from this code's calls.
using System;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// The top element of a control's element tree. It keeps its <see cref="UIElement.Rect"/> equal to the control's client
	/// rectangle and routes the control's mouse events to the elements: a press goes to the element under the pointer and up
	/// its parents until one handles it; moves, the release and a lost capture go through this element to the element that
	/// holds the capture (<see cref="CaptureMouseForElement"/>); while nothing holds it, moves set the control's cursor from
	/// the element under the pointer. Painting stays with the control, which draws the tree with <see cref="UIElement.Draw(System.Drawing.Graphics, System.Drawing.Rectangle, bool, AlphaBlendMode)"/>.
	/// </summary>
	public abstract class ControlUIElementBase : UIElement
	{
		#region Member Variables

		private	Control			control = null;
		private	UIElement		captureElement = null;
		private	bool			inMouseUp = false;
		internal int			verifyDepth = 0;

		#endregion Member Variables

		#region Constructor

		/// <summary>Creates the top element of <paramref name="control"/> and starts routing its mouse events.</summary>
		protected ControlUIElementBase( Control control, object owner ) : base( null )
		{
			this.control = control;

			if ( null == control )
				return;

			this.Rect = control.ClientRectangle;

			control.MouseDown			+= new MouseEventHandler( this.OnControlMouseDown );
			control.MouseMove			+= new MouseEventHandler( this.OnControlMouseMove );
			control.MouseUp				+= new MouseEventHandler( this.OnControlMouseUp );
			control.DoubleClick			+= new EventHandler( this.OnControlDoubleClick );
			control.MouseCaptureChanged	+= new EventHandler( this.OnControlMouseCaptureChanged );
			control.Resize				+= new EventHandler( this.OnControlResize );
		}

		#endregion Constructor

		internal Control HostControl
		{
			get { return this.control; }
		}

		#region Capture

		/// <summary>
		/// Makes <paramref name="element"/> the element that gets the control's following mouse moves and the release, and
		/// captures the mouse for the control.
		/// </summary>
		public void CaptureMouseForElement( UIElement element )
		{
			this.captureElement = element;

			if ( null != this.control && null != element && ! this.control.Capture )
				this.control.Capture = true;
		}

		#endregion Capture

		#region Overrides

		/// <summary>Forwards a move to the element holding the capture; with no capture, shows the cursor of the element under the pointer.</summary>
		protected override void OnMouseMove( MouseEventArgs e )
		{
			if ( null != this.captureElement )
			{
				if ( this != this.captureElement )
					this.captureElement.RaiseMouseMove( e );

				return;
			}

			if ( null == this.control )
				return;

			Cursor cursor = null;

			for ( UIElement element = this.ElementFromPoint( e.Location ); null != element && null == cursor; element = element.parent )
				cursor = element.Cursor;

			if ( null == cursor )
				cursor = Cursors.Default;

			if ( this.control.Cursor != cursor )
				this.control.Cursor = cursor;
		}

		/// <summary>Ends the capture and forwards the release to the element that held it.</summary>
		protected override bool OnMouseUp( MouseEventArgs e )
		{
			UIElement element = this.captureElement;

			this.captureElement = null;

			if ( null != element && this != element )
				return element.RaiseMouseUp( e );

			return false;
		}

		/// <summary>Handles a key meant for the control; the base handles none.</summary>
		protected virtual bool PerformKeyAction( Enum actionCode, bool shift, bool control )
		{
			return false;
		}

		/// <summary>Stops routing the control's events.</summary>
		protected override void OnDispose()
		{
			this.captureElement = null;

			if ( null != this.control )
			{
				this.control.MouseDown				-= new MouseEventHandler( this.OnControlMouseDown );
				this.control.MouseMove				-= new MouseEventHandler( this.OnControlMouseMove );
				this.control.MouseUp				-= new MouseEventHandler( this.OnControlMouseUp );
				this.control.DoubleClick			-= new EventHandler( this.OnControlDoubleClick );
				this.control.MouseCaptureChanged	-= new EventHandler( this.OnControlMouseCaptureChanged );
				this.control.Resize					-= new EventHandler( this.OnControlResize );
			}

			base.OnDispose();
		}

		#endregion Overrides

		#region Control event handlers

		private void OnControlMouseDown( object sender, MouseEventArgs e )
		{
			UIElement element = this.ElementFromPoint( e.Location );

			if ( null == element )
				element = this;

			for ( ; null != element; element = element.parent )
			{
				UIElement captureMouseForElement = null;
				bool handled = element.RaiseMouseDown( e, ref captureMouseForElement );

				if ( null != captureMouseForElement )
					this.CaptureMouseForElement( captureMouseForElement );

				if ( handled || null != captureMouseForElement )
					break;
			}
		}

		private void OnControlMouseMove( object sender, MouseEventArgs e )
		{
			this.RaiseMouseMove( e );
		}

		private void OnControlMouseUp( object sender, MouseEventArgs e )
		{
			bool hadCapture = null != this.captureElement;

			// A capture released by the control while the release is handled is no abort.
			this.inMouseUp = true;

			try
			{
				this.RaiseMouseUp( e );
			}
			finally
			{
				this.captureElement = null;

				if ( hadCapture && this.control.Capture )
					this.control.Capture = false;

				this.inMouseUp = false;
			}
		}

		private void OnControlDoubleClick( object sender, EventArgs e )
		{
			this.OnDoubleClick( false );
		}

		private void OnControlMouseCaptureChanged( object sender, EventArgs e )
		{
			if ( this.inMouseUp || null == this.captureElement || this.control.Capture )
				return;

			UIElement element = this.captureElement;

			this.captureElement = null;
			element.RaiseCaptureAborted();
		}

		private void OnControlResize( object sender, EventArgs e )
		{
			this.Rect = this.control.ClientRectangle;
			this.DirtyChildElements( false );
		}

		#endregion Control event handlers
	}
}

namespace Infragistics.Win.UltraWinGrid.Design
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A Drag window is a lightweight window.
	/// </summary>
	/// <remarks>
	///	When created a drag window is an invisible form hosted within it's 
	/// owner control. It's size is zero in width and height.
	/// </remarks>
	internal class DragWindow : IDisposable
	{
		private DragForm dragForm = null;
		private Control owner = null;

		/// <summary>
		/// Creates a <see cref="DragWindow"/> object.
		/// </summary>
		/// <param name="owner">The owner of this child window.</param>
		internal DragWindow(Control owner)
		{
			if ( null == owner )
				throw new ArgumentNullException( "owner" );

			// The owner supplies the coordinate space for Move, SetBounds and GetBounds.
			this.owner = owner;
		}
		
		/// <summary>
		/// Disposes the instance.
		/// </summary>
		public virtual void Dispose()
		{
			if ( null != this.dragForm )
				this.dragForm.Dispose();

			this.dragForm = null;
		}

		/// <summary>
		/// Returns the drag form
		/// </summary>
		protected DragForm DragForm
		{
			get
			{
				// The form is created lazily on first use, so a window that is never shown never
				// creates a handle.
				if ( null == this.dragForm )
					this.dragForm = new DragForm( this );

				return this.dragForm;
			}
		}

		/// <summary>
		/// Indicates if the window is visible.
		/// </summary>
		internal bool IsVisible
		{
			// Reads the field rather than the property so checking visibility never creates the
			// form.
			get { return null != this.dragForm && this.dragForm.Visible; }
		}

		/// <summary>
		/// Displays the specified child window
		/// </summary>
		internal void Show()
		{
			if ( null != this.DragForm )
				this.DragForm.ShowNoActivate();
		}

		/// <summary>
		/// Hides the specified child window
		/// </summary>
		internal void Hide()
		{
			if ( null != this.DragForm )
				this.DragForm.Hide();
		}

		/// <summary>
		/// Moves the window to the speicified location.
		/// </summary>
		/// <param name="newLocation">New location for the window in client coordinates</param>
		internal void Move( Point newLocation )
		{
			// Keeps the current size of the drag window while moving it.
			//
			if ( null != this.DragForm )
				this.SetBounds( new Rectangle( newLocation, this.DragForm.Size ) );
		}
		
		/// <summary>
		/// Sets the child window's bounds to the specified rectangle
		/// </summary>
		/// <param name="rect">Rectangle, in client coordinates, to set as the bounds</param>
		internal void SetBounds( Rectangle rect )
		{
			if ( null != this.DragForm )
			{
				// child windows are drawn at their location in window coordinates
				// so we have to make sure they're in screen coordinates
				rect = this.owner.RectangleToScreen( rect );

				this.DragForm.SetBounds( rect.X, rect.Y, rect.Width, rect.Height, BoundsSpecified.All );
			}
		}

		/// <summary>
		/// Retrieves the bounds of the child window
		/// </summary>
		/// <returns>The rectangle, in client coordinates, of the child window</returns>
		internal Rectangle GetBounds()
		{
			if ( null != this.DragForm )
			{
				// the child windows are defined in screen coordinates so we need to 
				// convert
				Rectangle rect = this.DragForm.Bounds;
				return this.owner.RectangleToClient( rect );
			}

			return Rectangle.Empty;
		}

		/// <summary>
		/// Sets the drag window's client region.
		/// </summary>
		/// <param name="region"></param>
		internal void SetClientRegion( Region region )
		{
			// Unlike the other members, this always creates the form when it does not exist yet.
			this.DragForm.Region = region;
		}

		/// <summary>
		/// Called when the surface of the drag window should be refreshed.
		/// </summary>
		protected virtual void OnPaint( PaintEventArgs e, Rectangle clientRect )
		{
			Graphics g = e.Graphics;
			g.FillRectangle( Brushes.Red, clientRect );
		}

		/// <summary>
		/// Internal method used to "reraise" the OnPaint()
		/// </summary>
		/// <param name="e"></param>
		/// <param name="clientRect"></param>
		internal void FireOnPaint( PaintEventArgs e, Rectangle clientRect )
		{
			this.OnPaint( e, clientRect );
		}

		/// <summary>
		/// Brings the child window to the front.
		/// </summary>
		public void BringToFront()
		{
			if ( null != this.DragForm )
				this.DragForm.BringToFront();
		}

		/// <summary>
		/// Forces the window to repaint immediately.
		/// </summary>
		/// <param name="invalidate">True to invalidate the window prior to updating</param>
		internal void Update( bool invalidate )
		{
			if ( null != this.DragForm && this.DragForm.Visible )
			{
				// Update only paints regions already invalid, so a full invalidate is needed when
				// the whole surface has changed.
				if ( invalidate )
					this.dragForm.Invalidate();

				this.dragForm.Update();
			}
		}
	}

	/// <summary>
	/// Class which derives from form but overrides behavior to use showWindow to show.
	/// </summary>
	internal class ShowNoActivateForm : Form
	{
		private const int SW_SHOWNA = 8;
		internal const int SWP_NOACTIVATE = 0x0010;
		/// <summary>
		/// The form is placed topmost without activation, so the drag image stays above other
		/// windows while focus stays put.
		/// </summary>
		internal const int HWND_TOPMOST = -1;

		[DllImport("user32", EntryPoint="SetWindowPos", ExactSpelling=true, CharSet=CharSet.Auto)]
		internal static extern bool SetWindowPos( int hWnd, 
			int hWndInsertAfter, 
			int x, 
			int y, 
			int cx, 
			int cy, 
			int flags );

		[DllImport("user32", EntryPoint="ShowWindow", ExactSpelling=true, CharSet=CharSet.Auto)]
		internal static extern bool ShowWindow( int hWnd ,
			int nCmdShow );

		/// <summary>
		/// Shows the specified directly through PInvoke calls to mimic showing through a showWindow call.
		/// </summary>
		public void ShowNoActivate()
		{
			// Showing an already visible window is skipped so it is not repositioned again.
			if ( this.Visible )
				return;

			Rectangle bounds = this.Bounds;
			// If the bounds is empty then the window will throw
			// an exception if you attempt to show it.
			//
			if ( bounds.Size == Size.Empty )
				return;

			// user32 is absent under Mono on Unix: the form is shown through Windows Forms there.
			if ( Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX )
			{
				this.TopMost = true;
				this.Show();
				return;
			}

			// Position and z-order are set before showing so the window appears in place without
			// taking focus.
			SetWindowPos( this.Handle.ToInt32(), ShowNoActivateForm.HWND_TOPMOST, 
				bounds.X, bounds.Y, bounds.Width, bounds.Height, ShowNoActivateForm.SWP_NOACTIVATE );

			ShowWindow( this.Handle.ToInt32(), ShowNoActivateForm.SW_SHOWNA );
		}
	}

	/// <summary>
	/// Form which inherits from show no activate form but is responsible for mimicing a ChildWindow
	/// </summary>
	internal class DragForm : ShowNoActivateForm
	{
		// The form based drag window is responsible for painting
		// the surface. Thus, the base implementation simply
		// forwards the Paint event to the "drag window".
		private DragWindow dragWindow = null;

		internal DragForm( DragWindow dragWindow ) : base()
		{
			if ( null == dragWindow )
				throw new ArgumentNullException( "dragWindow" );

			this.dragWindow = dragWindow;
			// Manual start position keeps the bounds set through SetBounds instead of letting
			// Windows place the form.
			this.StartPosition = FormStartPosition.Manual;
			// An empty minimum size lets the drag image be made as small as needed.
			this.MinimumSize = Size.Empty;
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.ControlBox = false;
		}

		/// <summary>
		/// Called to raise the PaintBackground event.
		/// </summary>
		/// <param name="e">Associated event arguments</param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// Called to raise the paint event
		/// </summary>
		/// <param name="e">Associated pain event arguments</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle cr = this.ClientRectangle;
			this.dragWindow.FireOnPaint( e, cr );
		}
	}
}

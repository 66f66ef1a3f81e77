/*
 * A 32x32 control for picking a control on screen by dragging the mouse. Pressing the left button
 * starts a mouse capture and swaps in a sight cursor; each move while capturing finds the control
 * under the pointer and raises CapturedControl; releasing the button ends the capture. A handler
 * can cancel at CaptureStarted, and it can set DisplayRectangle in the event args to have that
 * rectangle outlined with a reversible frame. lastRect remembers the frame on screen so that the
 * next move can erase it. The cursor and image load lazily from embedded resources and are freed
 * in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.ComponentModel;
using System.Reflection;
using System.Security;

namespace Infragistics.Win.UltraWinGrid.Design
{

	[DefaultEvent("CapturedControl"), 
	ToolboxItem(false)]
	public class FinderTool : System.Windows.Forms.Control
	{
		#region Private members

		/// <summary>
		/// The finder's own flag, set and cleared together with the Windows mouse capture in
		/// StartCapture and EndCapture.
		/// </summary>
		private bool		capturing = false;
		/// <summary>
		/// Screen rectangle currently drawn as a reversible frame; Empty means no frame is on
		/// screen.
		/// </summary>
		private Rectangle	lastRect = Rectangle.Empty;

		private Cursor		captureCursor = null;
		/// <summary>
		/// Image.FromStream needs its stream kept open for the image's lifetime, so the stream is
		/// held here and closed after the image in Dispose.
		/// </summary>
		private Stream		imageStream = null;
		private Image		image = null;
		
		#endregion

		#region Constructor

		public FinderTool()
		{
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserMouse, true);
			// Not selectable, so clicking the finder does not take focus.
			this.SetStyle(ControlStyles.Selectable, false);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
		}

		#endregion

		#region Dispose
		
		protected override void Dispose(bool disposing )
		{
			// Ends a capture still in progress first, erasing any frame on screen and raising
			// CaptureEnded before resources are freed.
			this.EndCapture();
			
			if (this.captureCursor != null)
			{
				this.captureCursor.Dispose();
				this.captureCursor = null;
			}

			if ( this.image != null )
			{
				this.image.Dispose();
				this.image = null;
			}

			if ( this.imageStream != null )
			{
				this.imageStream.Close();
				this.imageStream = null;
			}

			base.Dispose(disposing);
		}

		#endregion // Dispose

		#region Cursor

		private Cursor CaptureCursor
		{
			get
			{
				// Loaded once from the "Sight.cur" resource in FinderTool's namespace; if the
				// resource is missing the field stays null and the lookup runs again on the next
				// get.
				if (this.captureCursor == null)
				{
					Type srcType = typeof(FinderTool);
					Stream cursorStream = srcType.Assembly.GetManifestResourceStream( srcType, "Sight.cur" );

					if ( null != cursorStream )
					{
						this.captureCursor = new Cursor( cursorStream );
					    cursorStream.Close();
					}
				}

				return this.captureCursor;
			}
		}

		#endregion // Cursor

		#region FinderImage

		private Image FinderImage 
		{
			get
			{
				if ( null == this.image )
				{
					Type				srcType = typeof(FinderTool);
					this.imageStream = srcType.Assembly.GetManifestResourceStream(srcType, "FindTool.bmp");
					this.image       = Image.FromStream(this.imageStream);
				}
				return this.image;
			}
		}

		#endregion // FinderImage
		
		#region PreferedSize

		private Size PreferredSize
		{
			get
			{
				return new Size(32, 32);
			}
		}

		#endregion // PreferredSize
		
		#region OnPaint

		protected override void OnPaint(PaintEventArgs e)
		{
			Image					img = this.FinderImage;
			if (img != null )
			
			{
				Rectangle			targetRect = this.DisplayRectangle;
				// Centers the image, e.g. a 32x32 area with a 24x24 bitmap gives origin (4,4).
				Point				origin = new Point((targetRect.Width - img.Width) / 2, (targetRect.Height - img.Height) / 2);

				e.Graphics.DrawImageUnscaled(img, origin);
			}

			base.OnPaint(e);
		}

		#endregion // OnPaint
		
		#region OnMouse*
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Any other button ends a capture already in progress.
			if (e.Button == MouseButtons.Left)
				this.StartCapture();
			else
				this.EndCapture();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (this.capturing)
				this.ProcessCurrentPoint();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			// Only a left-button release ends the capture; releasing other buttons leaves it
			// running.
			if (this.capturing && e.Button == MouseButtons.Left)
				this.EndCapture();
		}

		#endregion

		#region SetBoundsCore

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{ 
			// Requested width and height are discarded, so every resize is forced to 32x32 while x
			// and y are kept.
			Size preferedSize = this.PreferredSize;
			width  = preferedSize.Width;
			height = preferedSize.Height;

			base.SetBoundsCore (x, y, width, height, specified);
		}

		#endregion

		#region Finder Implementation
		
		private void StartCapture()
		{
			// A new start while capturing first ends the old capture, raising CaptureEnded and
			// erasing its frame.
			if (this.capturing)
				this.EndCapture();

			CancelEventArgs			arg = new CancelEventArgs(false);
			this.OnCaptureStarted(arg);
			// A cancelled start leaves capturing false and the mouse uncaptured.
			if (arg.Cancel)
				return;

			this.Capture = true;
			this.capturing = true;

			Cursor.Current = this.CaptureCursor;
		}

		private void EndCapture()
		{
			if (!this.capturing)
				return;

			this.capturing = false;
			if (this.Capture)
				this.Capture = false;

			// Drawing Empty erases the last frame and resets lastRect, so the next capture starts
			// with no frame.
			DrawScreenRect(Rectangle.Empty);

			Cursor.Current = Cursors.Default;

			this.OnCaptureEnded(EventArgs.Empty);
		}

		private void ProcessCurrentPoint()
		{
			// Screen coordinates, which both WindowFromPoint and the forms' Bounds use.
			Point		pt   = Control.MousePosition;
			Control		ctl  = FinderTool.ControlFromPoint(pt);
			FinderControlEventArgs e = new FinderControlEventArgs(ctl, pt);
			// DisplayRectangle starts Empty; unless a handler sets it, the previous frame is
			// erased and no new one is drawn.
			this.OnCapturedControl(e);

			DrawScreenRect(e.DisplayRectangle);
		}

		private void DrawScreenRect(Rectangle rect)
		{
			// Redrawing the same rectangle would toggle the frame off, so an unchanged rectangle
			// is skipped.
			if (rect == this.lastRect)
				return;

			// DrawReversibleFrame inverts pixels, so drawing the old rectangle again erases it
			// before the new one is drawn, e.g. moving from control A to B redraws A's frame away
			// and then draws B's.
			if (!this.lastRect.IsEmpty)
				ControlPaint.DrawReversibleFrame(this.lastRect, SystemColors.Control, FrameStyle.Thick);

			this.lastRect = rect;

			if (!this.lastRect.IsEmpty)
				ControlPaint.DrawReversibleFrame(this.lastRect, SystemColors.Control, FrameStyle.Thick);
		}
		#endregion
		
		#region Events

		public event CancelEventHandler CaptureStarted;
		public event EventHandler CaptureEnded;
		public event FinderControlEventHandler CapturedControl;
		
		protected virtual void OnCaptureStarted(CancelEventArgs e)
		{
			if ( null != CaptureStarted )
				CaptureStarted( this, e );
		}

		protected virtual void OnCaptureEnded(EventArgs e)
		{
			if ( null != CaptureEnded )
				CaptureEnded( this, e );
		}

		protected virtual void OnCapturedControl(FinderControlEventArgs e)
		{
			if (null != this.CapturedControl)
				this.CapturedControl(this, e);
		}

		#endregion

		#region Native

		[System.Runtime.InteropServices.DllImport("user32", EntryPoint="WindowFromPoint")]
		private static extern IntPtr WindowFromPoint(Point point);
		
		
		/// <summary>
		/// Returns null when no control is under the point or when the unmanaged call throws
		/// SecurityException.
		/// </summary>
		public static Control ControlFromPoint(Point pt)
		{
			// user32 is absent under Mono on Unix: the control is found in managed code there.
			if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
				return FinderTool.ControlFromPointManaged(pt);

			try 
			{
				return FinderTool.ControlFromPointUnsafe(pt);
			}
			catch (SecurityException)
			{
				// no permission for the unmanaged call, return null
				return null;
			}
		}

		private static Control ControlFromPointManaged(Point pt)
		{
			// The active form is searched first, then the other open forms; hidden and disabled
			// children are skipped, as WindowFromPoint skips hidden and disabled windows.
			Form active = Form.ActiveForm;
			// Pass 0 takes only the active form and pass 1 only the others: for the active form,
			// (pass == 0) != (form == active) is false in pass 0 and true in pass 1.
			for (int pass = 0; pass < 2; pass++)
			{
				foreach (Form form in Application.OpenForms)
				{
					if ((pass == 0) != (form == active) || !form.Visible || !form.Bounds.Contains(pt))
						continue;

					Control found = form;
					// Descends from the form through the child under the point, in each
					// container's client coordinates, until no deeper child exists; the deepest
					// one is returned.
					for (Control child; (child = found.GetChildAtPoint(found.PointToClient(pt), GetChildAtPointSkip.Invisible | GetChildAtPointSkip.Disabled)) != null; )
						found = child;
					return found;
				}
			}
			return null;
		}

		private static Control ControlFromPointUnsafe(Point pt)
		{
			IntPtr		hWnd = FinderTool.WindowFromPoint(pt);
			if (hWnd == IntPtr.Zero)
				return null;

			// Maps the native window to the Windows Forms control that holds it, or null when none
			// does.
			return Control.FromChildHandle(hWnd);
		}

		#endregion
  	}

	public delegate void FinderControlEventHandler(object sender, FinderControlEventArgs e);

	/// <summary>
	/// Carries the control under the pointer (possibly null), its screen point, and the rectangle a
	/// handler chooses to outline.
	/// </summary>
	public class FinderControlEventArgs : ControlEventArgs
	{
		#region Private vars

		private Rectangle	rect = Rectangle.Empty;
		private Point		pt = Point.Empty;

		#endregion
		
		#region Constructor

		public FinderControlEventArgs(Control control, Point pt) : base(control)
		{
			this.pt = pt;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Read as screen coordinates, since DrawReversibleFrame draws in screen coordinates.
		/// </summary>
		public Rectangle DisplayRectangle
		{
			get { return this.rect; }
			set { this.rect = value; }
		}

		public Point ScreenLocation
		{
			get { return this.pt; }
		}

		#endregion
	}
}

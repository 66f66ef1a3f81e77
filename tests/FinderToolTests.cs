/*
 * Tests the FinderTool's drag-to-capture behaviour without real mouse input. A subclass exposes
 * the protected mouse handlers as Press, MoveMouse and Release, and the tests record which events
 * fire. The first test checks that dragging reports the control under the cursor and raises the
 * start and end events once each. The second checks that cancelling CaptureStarted stops
 * everything after it. The assembly attribute turns off parallel test runs, since these tests move
 * the global cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.Design;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GridDesign.Tests
{
	public class FinderToolTests
	{
		private class TestFinderTool : FinderTool
		{
			public void Press(MouseButtons button) { this.OnMouseDown(new MouseEventArgs(button, 1, 0, 0, 0)); }
			/// <summary>
			/// The event's coordinates are 0,0; the first test works only because the tool finds
			/// the control from Cursor.Position, which is set beforehand.
			/// </summary>
			public void MoveMouse() { this.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0)); }
			public void Release() { this.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); }
		}

		[Fact]
		public void DragOverAControlCapturesTheControlUnderThePointer()
		{
			using (Form form = new Form())
			{
				TestFinderTool finder = new TestFinderTool();
				Button button = new Button();
				button.SetBounds(100, 100, 120, 40);
				form.Controls.AddRange(new Control[] { finder, button });
				form.Show();
				Application.DoEvents();

				string log = "";
				Control captured = null;
				finder.CaptureStarted += delegate { log += "started;"; };
				finder.CapturedControl += delegate(object sender, FinderControlEventArgs e)
				{
					captured = e.Control;
					// Hands the tool the control's client area in screen coordinates, or an empty
					// rectangle when no control is under the cursor.
					e.DisplayRectangle = e.Control == null ? Rectangle.Empty : e.Control.RectangleToScreen(e.Control.ClientRectangle);
				};
				finder.CaptureEnded += delegate { log += "ended;"; };

				finder.Press(MouseButtons.Left);
				// The point (60, 20) is the centre of the 120 by 40 button, turned into screen
				// coordinates.
				Cursor.Position = button.PointToScreen(new Point(60, 20));
				Application.DoEvents();
				finder.MoveMouse();
				Assert.Same(button, captured);
				finder.Release();

				Assert.Equal("started;ended;", log);
			}
		}

		[Fact]
		public void CancelledCaptureStartsNothingAndEndsNothing()
		{
			using (Form form = new Form())
			{
				TestFinderTool finder = new TestFinderTool();
				form.Controls.Add(finder);
				form.Show();

				bool ended = false, reported = false;
				// Setting Cancel here must stop the capture before it begins.
				finder.CaptureStarted += delegate(object sender, CancelEventArgs e) { e.Cancel = true; };
				finder.CapturedControl += delegate { reported = true; };
				finder.CaptureEnded += delegate { ended = true; };

				finder.Press(MouseButtons.Left);
				finder.MoveMouse();
				finder.Release();

				// Capture false shows the mouse was never captured.
				Assert.False(finder.Capture);
				Assert.False(reported);
				Assert.False(ended);
			}
		}
	}
}

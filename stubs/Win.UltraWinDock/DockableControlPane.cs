// Stand-in for the vendor library's DockableControlPane, written from this code's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// A pane showing one control, which the page has put into a <see cref="DockableWindow"/>; the pane's
	/// <see cref="Text"/> is the window's caption and its <see cref="TextTab"/> the tab in its group.
	/// </summary>
	public class DockableControlPane : DockablePaneBase
	{
		/// <summary>Creates a pane.</summary>
		public DockableControlPane( Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex )
		{
		}

		/// <summary>The control shown in the pane.</summary>
		public System.Windows.Forms.Control Control { get; set; }

		/// <summary>The size when flown out.</summary>
		public Size FlyoutSize { get; set; }

		/// <summary>The control's bounds before it was docked.</summary>
		public Rectangle OriginalControlBounds { get; set; }

		/// <summary>The caption.</summary>
		public string Text { get; set; }

		/// <summary>The text of the pane's tab in its group.</summary>
		public string TextTab { get; set; }

		/// <summary>The tool tip of the caption.</summary>
		public string ToolTipCaption { get; set; }

		/// <summary>The tool tip of the tab.</summary>
		public string ToolTipTab { get; set; }

		internal DockableWindow Window
		{
			get { return null != this.Control ? this.Control.Parent as DockableWindow : null; }
		}

		/// <summary>Brings the pane into view: in a group it becomes the pane shown.</summary>
		public void Activate()
		{
			DockableGroupPane group = this.Parent as DockableGroupPane;

			if ( null != group )
				group.ActivePane = this;

			DockableWindow window = this.Window;

			if ( null == window )
				return;

			if ( null != window.Parent )
			{
				window.Parent.PerformLayout();
				window.Parent.Invalidate();
			}

			window.BringToFront();
		}
	}
}

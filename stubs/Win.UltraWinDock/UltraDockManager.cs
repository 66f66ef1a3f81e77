// Stand-in for the vendor library's UltraDockManager, written from this code's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// Keeps the dock areas and panes the page builds around controls it has already placed in <see cref="DockableWindow"/>s
	/// and <see cref="WindowDockingArea"/>s: finds panes by key, and saves and loads the arrangement (each area's width,
	/// each pane's height and each group's active pane) in a binary format of its own.
	/// </summary>
	public class UltraDockManager : Component, ISupportInitialize
	{
		private const string FormatTag = "DockArrangement1";

		private readonly DockAreasCollection dockAreas = new DockAreasCollection();
		private readonly GroupSettings defaultGroupSettings = new GroupSettings();
		private readonly PaneSettings defaultPaneSettings = new PaneSettings();

		/// <summary>Creates the manager in <paramref name="container"/>.</summary>
		public UltraDockManager( IContainer container )
		{
			if ( null != container )
				container.Add( this );
		}

		#region Properties

		/// <summary>Settings of the pane groups.</summary>
		public GroupSettings DefaultGroupSettings
		{
			get { return this.defaultGroupSettings; }
		}

		/// <summary>Settings of the panes.</summary>
		public PaneSettings DefaultPaneSettings
		{
			get { return this.defaultPaneSettings; }
		}

		/// <summary>The dock areas.</summary>
		public DockAreasCollection DockAreas
		{
			get { return this.dockAreas; }
		}

		/// <summary>The control pane of each key.</summary>
		public ControlPanesCollection ControlPanes
		{
			get { return new ControlPanesCollection( this ); }
		}

		/// <summary>The control the areas are docked in.</summary>
		public Control HostControl { get; set; }

		/// <summary>Whether disabled caption buttons show.</summary>
		public bool ShowDisabledButtons { get; set; }

		/// <summary>Whether the tabs of unpinned panes are compressed.</summary>
		public bool CompressUnpinnedTabs { get; set; }

		/// <summary>The look of the windows.</summary>
		public WindowStyle WindowStyle { get; set; }

		#endregion Properties

		#region Panes

		/// <summary>The pane (at any depth) with <paramref name="key"/>, or null.</summary>
		public DockablePaneBase PaneFromKey( string key )
		{
			foreach ( DockablePaneBase pane in this.AllPanes() )
			{
				if ( null != pane.Key && pane.Key == key )
					return pane;
			}

			return null;
		}

		private IEnumerable<DockablePaneBase> AllPanes()
		{
			Stack<DockablePaneBase> stack = new Stack<DockablePaneBase>();

			for ( int i = this.dockAreas.List.Count - 1; i >= 0; i-- )
				stack.Push( this.dockAreas.List[i] );

			while ( stack.Count > 0 )
			{
				DockablePaneBase pane = stack.Pop();

				yield return pane;

				List<DockablePaneBase> children = pane is DockAreaPane ? ( (DockAreaPane)pane ).Panes.List :
					pane is DockableGroupPane ? ( (DockableGroupPane)pane ).Panes.List : null;

				if ( null != children )
				{
					for ( int i = children.Count - 1; i >= 0; i-- )
						stack.Push( children[i] );
				}
			}
		}

		internal DockableControlPane PaneOfWindow( DockableWindow window )
		{
			foreach ( DockablePaneBase pane in this.AllPanes() )
			{
				DockableControlPane controlPane = pane as DockableControlPane;

				if ( null != controlPane && controlPane.Window == window )
					return controlPane;
			}

			return null;
		}

		/// <summary>The dock area whose panes' windows lie in <paramref name="docking"/>.</summary>
		internal DockAreaPane AreaPaneOf( WindowDockingArea docking )
		{
			foreach ( DockAreaPane area in this.dockAreas.List )
			{
				if ( DockingAreaOf( area ) == docking )
					return area;
			}

			return null;
		}

		private WindowDockingArea DockingAreaOf( DockAreaPane area )
		{
			foreach ( DockablePaneBase pane in this.AllPanes() )
			{
				DockableControlPane controlPane = pane as DockableControlPane;

				if ( null == controlPane || null == controlPane.Window )
					continue;

				for ( DockablePaneBase parent = controlPane.Parent; null != parent; parent = parent.Parent )
				{
					if ( parent == area )
						return controlPane.Window.Parent as WindowDockingArea;
				}
			}

			return null;
		}

		#endregion Panes

		#region ISupportInitialize

		/// <summary>Starts the designer's initialization.</summary>
		public void BeginInit()
		{
		}

		/// <summary>Ends the designer's initialization and lays the areas out.</summary>
		public void EndInit()
		{
			foreach ( DockAreaPane area in this.dockAreas.List )
			{
				WindowDockingArea docking = this.DockingAreaOf( area );

				if ( null != docking )
					docking.PerformLayout();
			}
		}

		#endregion ISupportInitialize

		#region Save and load

		/// <summary>Writes the arrangement to <paramref name="stream"/>.</summary>
		public void SaveAsBinary( Stream stream )
		{
			BinaryWriter writer = new BinaryWriter( stream );

			writer.Write( FormatTag );
			writer.Write( this.dockAreas.List.Count );

			foreach ( DockAreaPane area in this.dockAreas.List )
			{
				WindowDockingArea docking = this.DockingAreaOf( area );

				writer.Write( null != docking ? docking.Width : 0 );
				writer.Write( area.Panes.List.Count );

				foreach ( DockablePaneBase pane in area.Panes.List )
				{
					DockableGroupPane group = pane as DockableGroupPane;

					writer.Write( pane.LayoutHeight );
					writer.Write( null != group && null != group.ActivePane && null != group.ActivePane.Key ? group.ActivePane.Key : "" );
				}
			}

			writer.Flush();
		}

		/// <summary>
		/// Restores an arrangement written by <see cref="SaveAsBinary"/>; anything else, or one of other panes, is refused
		/// with an <see cref="InvalidDataException"/> before anything changes.
		/// </summary>
		public void LoadFromBinary( Stream stream )
		{
			BinaryReader reader = new BinaryReader( stream );

			try
			{
				if ( FormatTag != reader.ReadString() || this.dockAreas.List.Count != reader.ReadInt32() )
					throw new InvalidDataException( "Not a pane arrangement of this dock manager." );

				List<int> widths = new List<int>();
				List<int> heights = new List<int>();
				List<string> activeKeys = new List<string>();

				foreach ( DockAreaPane area in this.dockAreas.List )
				{
					widths.Add( reader.ReadInt32() );

					if ( area.Panes.List.Count != reader.ReadInt32() )
						throw new InvalidDataException( "Not a pane arrangement of this dock manager." );

					for ( int i = 0; i < area.Panes.List.Count; i++ )
					{
						heights.Add( reader.ReadInt32() );
						activeKeys.Add( reader.ReadString() );
					}
				}

				int index = 0;

				for ( int a = 0; a < this.dockAreas.List.Count; a++ )
				{
					DockAreaPane area = this.dockAreas.List[a];
					WindowDockingArea docking = this.DockingAreaOf( area );

					foreach ( DockablePaneBase pane in area.Panes.List )
					{
						DockableGroupPane group = pane as DockableGroupPane;
						DockableControlPane active = null != group ? this.PaneFromKey( activeKeys[index] ) as DockableControlPane : null;

						pane.LayoutHeight = heights[index++];

						if ( null != active && active.Parent == group )
							group.ActivePane = active;
					}

					if ( null != docking )
					{
						if ( widths[a] > 0 )
							docking.Width = widths[a];

						docking.PerformLayout();
					}
				}
			}
			catch ( EndOfStreamException )
			{
				throw new InvalidDataException( "Not a pane arrangement of this dock manager." );
			}
		}

		#endregion Save and load
	}
}

// Stand-in for the vendor library's collection of control panes, written from this code's calls.
namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The control panes of an <see cref="UltraDockManager"/>, found by key.
	/// </summary>
	public class ControlPanesCollection
	{
		private readonly UltraDockManager manager;

		internal ControlPanesCollection( UltraDockManager manager )
		{
			this.manager = manager;
		}

		/// <summary>The control pane with <paramref name="key"/>, or null.</summary>
		public DockableControlPane this[string key]
		{
			get { return this.manager.PaneFromKey( key ) as DockableControlPane; }
		}
	}
}

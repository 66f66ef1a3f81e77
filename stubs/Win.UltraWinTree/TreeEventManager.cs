// Stand-in for the vendor library's TreeEventManager, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Switches the tree's events: while AllEventsEnabled is false, no AfterCheck or AfterSelect is raised.</summary>
	public class TreeEventManager
	{
		private bool allEventsEnabled = true;

		internal TreeEventManager()
		{
		}

		public bool AllEventsEnabled
		{
			get { return this.allEventsEnabled; }
			set { this.allEventsEnabled = value; }
		}
	}
}

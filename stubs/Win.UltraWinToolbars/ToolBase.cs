// Stand-in for the vendor library's ToolBase, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A tool: the manager holds one per key (with the shared properties); a toolbar holds instances of the same key.
	/// </summary>
	public abstract class ToolBase
	{
		private readonly string key;
		private readonly SharedProps sharedProps = new SharedProps();
		private readonly InstanceProps instanceProps = new InstanceProps();

		internal ToolBase( string key )
		{
			this.key = key;
		}

		/// <summary>The key.</summary>
		public string Key { get { return this.key; } }

		/// <summary>The properties shared by every instance.</summary>
		public SharedProps SharedProps { get { return this.sharedProps; } }

		/// <summary>The properties of this instance.</summary>
		public InstanceProps InstanceProps { get { return this.instanceProps; } }

		/// <summary>Called when the tool is clicked, before <see cref="UltraToolbarsManager.ToolClick"/> is raised.</summary>
		internal virtual void OnClick()
		{
		}
	}
}

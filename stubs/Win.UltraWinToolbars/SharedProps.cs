// Stand-in for the vendor library's shared properties of a tool, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The properties a tool shares with every instance of it on a toolbar (they are read from the manager's tool of the key).
	/// </summary>
	public class SharedProps
	{
		private readonly AppearancesSmall appearancesSmall = new AppearancesSmall();

		/// <summary>The appearance with small images.</summary>
		public AppearancesSmall AppearancesSmall
		{
			get { return this.appearancesSmall; }
		}

		/// <summary>The caption; an ampersand marks the mnemonic.</summary>
		public string Caption { get; set; }

		/// <summary>The tool tip.</summary>
		public string ToolTipText { get; set; }

		/// <summary>What the tool shows.</summary>
		public ToolDisplayStyle DisplayStyle { get; set; }
	}
}

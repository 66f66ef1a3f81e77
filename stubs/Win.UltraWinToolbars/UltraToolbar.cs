// Stand-in for the vendor library's UltraToolbar, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A toolbar: a row of tool instances, shown in the top dock area of its manager's container.
	/// </summary>
	public class UltraToolbar
	{
		private readonly ToolbarSettings settings = new ToolbarSettings();
		private readonly ToolsCollection tools = new ToolsCollection();

		/// <summary>Creates the toolbar.</summary>
		public UltraToolbar( string key )
		{
		}

		/// <summary>The column it is docked in.</summary>
		public int DockedColumn { get; set; }

		/// <summary>The row it is docked in.</summary>
		public int DockedRow { get; set; }

		/// <summary>Whether it is the main menu bar.</summary>
		public bool IsMainMenuBar { get; set; }

		/// <summary>Its settings.</summary>
		public ToolbarSettings Settings { get { return this.settings; } }

		/// <summary>Its caption.</summary>
		public string Text { get; set; }

		/// <summary>Its tool instances, left to right.</summary>
		public ToolsCollection Tools { get { return this.tools; } }
	}
}

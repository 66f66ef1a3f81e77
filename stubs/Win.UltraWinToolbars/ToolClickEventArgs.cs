// Stand-in for the vendor library's ToolClickEventArgs, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Arguments of <see cref="UltraToolbarsManager.ToolClick"/>.
	/// </summary>
	public class ToolClickEventArgs : EventArgs
	{
		private readonly ToolBase tool;

		internal ToolClickEventArgs( ToolBase tool )
		{
			this.tool = tool;
		}

		/// <summary>The tool clicked (the manager's tool of that key).</summary>
		public ToolBase Tool { get { return this.tool; } }
	}
}

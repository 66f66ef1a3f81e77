// Stand-in for the vendor library's collection of tools, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Tools of a toolbar (instances) or of the manager (one per key).
	/// </summary>
	public class ToolsCollection
	{
		private readonly List<ToolBase> list = new List<ToolBase>();

		internal ToolsCollection()
		{
		}

		/// <summary>Adds <paramref name="tools"/>.</summary>
		public void AddRange( ToolBase[] tools )
		{
			this.list.AddRange( tools );
		}

		/// <summary>The tool with <paramref name="key"/>, or null.</summary>
		public ToolBase this[string key]
		{
			get { return this.list.Find( t => t.Key == key ); }
		}

		internal List<ToolBase> List
		{
			get { return this.list; }
		}
	}
}

// Stand-in for the vendor library's NodeLevelOverridesCollection, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>The settings of each tree level (0 = the root nodes), made on first use.</summary>
	public class NodeLevelOverridesCollection
	{
		private Dictionary<int, Override> items = new Dictionary<int, Override>();

		internal NodeLevelOverridesCollection()
		{
		}

		public Override this[int level]
		{
			get
			{
				Override levelOverride;
				if (!this.items.TryGetValue(level, out levelOverride))
					this.items[level] = levelOverride = new Override();
				return levelOverride;
			}
		}

		internal bool TryGet(int level, out Override levelOverride)
		{
			return this.items.TryGetValue(level, out levelOverride);
		}
	}
}

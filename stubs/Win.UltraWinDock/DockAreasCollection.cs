// Stand-in for the vendor library's collection of dock areas, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The dock areas of an <see cref="UltraDockManager"/>.
	/// </summary>
	public class DockAreasCollection
	{
		private readonly List<DockAreaPane> list = new List<DockAreaPane>();

		internal DockAreasCollection()
		{
		}

		/// <summary>Adds <paramref name="areas"/>.</summary>
		public void AddRange( DockAreaPane[] areas )
		{
			this.list.AddRange( areas );
		}

		internal List<DockAreaPane> List
		{
			get { return this.list; }
		}
	}
}

// Stand-in for the vendor library's collection of toolbars, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The toolbars of an <see cref="UltraToolbarsManager"/>.
	/// </summary>
	public class UltraToolbarsCollection
	{
		private readonly List<UltraToolbar> list = new List<UltraToolbar>();

		internal UltraToolbarsCollection()
		{
		}

		/// <summary>Adds <paramref name="toolbars"/>.</summary>
		public void AddRange( UltraToolbar[] toolbars )
		{
			this.list.AddRange( toolbars );
		}

		internal List<UltraToolbar> List
		{
			get { return this.list; }
		}
	}
}

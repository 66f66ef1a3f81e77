// Stand-in for the vendor library's UltraPropPagePropertyGrid, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Shared
{
	/// <summary>A property grid for a design page; a plain WinForms property grid.</summary>
	public class UltraPropPagePropertyGrid : PropertyGrid
	{
		/// <summary>Tells the grid which component the page designs. The plain grid needs nothing from it.</summary>
		public void Initialize(object component)
		{
		}
	}
}

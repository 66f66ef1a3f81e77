// Stand-in for the vendor library's UltraGridBase, written from this code's calls.
// The grid's own drawing of data rows is a renderer and is not rebuilt: the control shows only its background.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The grid control: its display layout (the same object on every get), its named layouts and
	/// the data it is bound to (stored only).
	/// </summary>
	public class UltraGridBase : Control
	{
		private readonly UltraGridLayout displayLayout = new UltraGridLayout();
		private readonly LayoutsCollection layouts = new LayoutsCollection();

		public UltraGridLayout DisplayLayout
		{
			get { return this.displayLayout; }
		}

		public LayoutsCollection Layouts
		{
			get { return this.layouts; }
		}

		public object DataSource { get; set; }

		public string DataMember { get; set; }
	}
}

// Stand-in for the vendor library's UltraButton, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>A plain button.</summary>
	public class UltraButton : Button
	{
		public UIElementButtonStyle ButtonStyle { get; set; }
	}
}

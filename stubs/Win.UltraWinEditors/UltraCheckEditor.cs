// Stand-in for the vendor library's UltraCheckEditor, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A plain check box.</summary>
	public class UltraCheckEditor : CheckBox
	{
	}
}

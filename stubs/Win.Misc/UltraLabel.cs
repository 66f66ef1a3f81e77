// Stand-in for the vendor library's UltraLabel, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>A plain label.</summary>
	public class UltraLabel : Label
	{
		public Appearance Appearance { get; set; }
	}
}

// Stand-in for the vendor library's UltraGroupBox, written from this code's calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>A plain group box.</summary>
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public bool SupportThemes { get; set; }

		public GroupBoxViewStyle ViewStyle { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}

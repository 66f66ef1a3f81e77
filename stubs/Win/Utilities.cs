// Stand-in for the vendor library's Utilities, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Helpers shared by the controls.
	/// </summary>
	public static class Utilities
	{
		/// <summary>
		/// Creates a new, stopped WinForms timer; the caller sets its interval and handler.
		/// </summary>
		public static System.Windows.Forms.Timer CreateTimer()
		{
			return new System.Windows.Forms.Timer();
		}
	}
}

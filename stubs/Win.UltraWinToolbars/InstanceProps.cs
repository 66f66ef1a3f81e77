// Stand-in for the vendor library's instance properties of a tool, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The properties of one instance of a tool on a toolbar.
	/// </summary>
	public class InstanceProps
	{
		/// <summary>Whether a separator is drawn before the tool.</summary>
		public bool IsFirstInGroup { get; set; }

		/// <summary>Whether the tool counts as recently used.</summary>
		public bool RecentlyUsed { get; set; }
	}
}

// Stand-in for the vendor library's ToolTipInfo, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// What a tool tip shows.
	/// </summary>
	public class ToolTipInfo
	{
		/// <summary>The text of the tool tip.</summary>
		public string ToolTipText { get; set; }
	}
}

// Stand-in for the vendor library's ButtonTool, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A push button.
	/// </summary>
	public class ButtonTool : ToolBase
	{
		/// <summary>Creates the tool.</summary>
		public ButtonTool( string key ) : base( key )
		{
		}
	}
}

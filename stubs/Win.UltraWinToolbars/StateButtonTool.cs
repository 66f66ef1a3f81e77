// Stand-in for the vendor library's StateButtonTool, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A button that stays pressed: each click toggles <see cref="Checked"/> (with no option set it toggles on its own).
	/// </summary>
	public class StateButtonTool : ToolBase
	{
		/// <summary>Creates the tool; an empty <paramref name="optionSetKey"/> means it belongs to no option set.</summary>
		public StateButtonTool( string key, string optionSetKey ) : base( key )
		{
		}

		/// <summary>Whether the button is pressed.</summary>
		public bool Checked { get; internal set; }

		internal override void OnClick()
		{
			this.Checked = ! this.Checked;
		}
	}
}

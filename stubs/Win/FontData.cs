// Stand-in for the vendor library's font settings of an appearance, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// The font settings reached through Appearance.FontData. The settings are stored only.
	/// </summary>
	public class FontData
	{
		public string BoldAsString { get; set; }
	}
}

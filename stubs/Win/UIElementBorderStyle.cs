// Stand-in for the vendor library's UIElementBorderStyle, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// The style of an element's border. Its widths come from <see cref="DrawUtility.CalculateBorderWidths"/>.
	/// </summary>
	public enum UIElementBorderStyle
	{
		/// <summary>No border.</summary>
		None,
		/// <summary>A sunken three-dimensional border, two pixels wide.</summary>
		Inset
	}
}

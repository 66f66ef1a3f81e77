// Stand-in for the vendor library's GradientStyle, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>The gradient of a back colour.</summary>
	public enum GradientStyle
	{
		Horizontal
	}
}

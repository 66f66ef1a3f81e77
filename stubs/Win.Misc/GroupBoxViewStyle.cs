// Stand-in for the vendor library's GroupBoxViewStyle, written from this code's calls.
namespace Infragistics.Win.Misc
{
	/// <summary>The look of a group box.</summary>
	public enum GroupBoxViewStyle
	{
		Office2003
	}
}

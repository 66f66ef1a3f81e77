// Stand-in for the vendor library's UIElementButtonState, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// The state in which a button-like element is drawn.
	/// </summary>
	public enum UIElementButtonState
	{
		/// <summary>The plain state.</summary>
		Normal,
		/// <summary>The pointer is over the element.</summary>
		HotTracked
	}
}

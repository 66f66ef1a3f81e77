// Stand-in for the vendor library's UIElementEventHandler, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Handles an event about one element.
	/// </summary>
	public delegate void UIElementEventHandler( object sender, UIElementEventArgs e );
}

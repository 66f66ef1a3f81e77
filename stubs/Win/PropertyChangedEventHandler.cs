// Stand-in for the vendor library's PropertyChangedEventHandler, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>Handles a control's notification that one of its objects' properties changed.</summary>
	public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}

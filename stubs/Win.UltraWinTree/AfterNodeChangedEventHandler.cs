// Stand-in for the vendor library's AfterNodeChangedEventHandler, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Handles a change of a node, such as its check state.</summary>
	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
}

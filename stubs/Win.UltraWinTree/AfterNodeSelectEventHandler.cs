// Stand-in for the vendor library's AfterNodeSelectEventHandler, written from this code's calls.
namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Handles a change of the tree's selected nodes.</summary>
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
}

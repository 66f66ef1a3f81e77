// Stand-in for the vendor library's EditorButtonEventHandler, written from this code's calls.
namespace Infragistics.Win.UltraWinEditors
{
	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
}

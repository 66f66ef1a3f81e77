// Stand-in for the vendor library's EditorButtonEventArgs, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// The arguments of an editor button click.
	/// </summary>
	public class EditorButtonEventArgs : EventArgs
	{
	}
}

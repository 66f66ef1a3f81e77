// Stand-in for the vendor library's UIElementEventArgs, written from this code's calls.
using System;

namespace Infragistics.Win
{
	/// <summary>
	/// Arguments of an event about one element.
	/// </summary>
	public class UIElementEventArgs : EventArgs
	{
		private readonly UIElement element;

		/// <summary>Creates the arguments for <paramref name="element"/>.</summary>
		public UIElementEventArgs( UIElement element )
		{
			this.element = element;
		}

		/// <summary>The element the event is about.</summary>
		public UIElement Element { get { return this.element; } }
	}
}

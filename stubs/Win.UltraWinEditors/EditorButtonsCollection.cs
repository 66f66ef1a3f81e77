// Stand-in for the vendor library's collection of editor buttons, written from this code's calls.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// The buttons of a text editor. The owning editor is told of each added button.
	/// </summary>
	public class EditorButtonsCollection
	{
		private readonly List<EditorButton> buttons = new List<EditorButton>();

		internal Action<EditorButton> ButtonAdded;

		public EditorButton this[int index]
		{
			get { return this.buttons[index]; }
		}

		public EditorButton Add(EditorButton button)
		{
			this.buttons.Add(button);
			if (this.ButtonAdded != null)
				this.ButtonAdded(button);
			return button;
		}
	}
}

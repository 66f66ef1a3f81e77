// Stand-in for the vendor library's UIElementsCollection, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win
{
	/// <summary>
	/// The ordered child elements of an element; later ones lie on top. Removing elements does not dispose them.
	/// </summary>
	public class UIElementsCollection
	{
		private readonly List<UIElement> list = new List<UIElement>();

		internal UIElementsCollection()
		{
		}

		/// <summary>The number of elements.</summary>
		public int Count { get { return this.list.Count; } }

		/// <summary>The element at <paramref name="index"/>.</summary>
		public UIElement this[int index] { get { return this.list[index]; } }

		/// <summary>Adds <paramref name="element"/> on top of the others.</summary>
		public void Add( UIElement element )
		{
			this.list.Add( element );
		}

		/// <summary>Removes every element, without disposing them.</summary>
		public void Clear()
		{
			this.list.Clear();
		}

		internal void RemoveAt( int index )
		{
			this.list.RemoveAt( index );
		}
	}
}

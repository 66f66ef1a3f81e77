// Helper of the grid's element stand-ins (not a vendor type): places layout items as elements.
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Lays out a band's row-layout items in an element: each column gets a cell element and each header a header element
	/// (made once and reused), at the rectangle the grid-bag manager gives it, added to the element's children.
	/// </summary>
	internal class LayoutItemPlacer : ILayoutContainer
	{
		private UIElement owner;
		private Rectangle bounds;
		private Dictionary<object, UIElement> elements = new Dictionary<object, UIElement>();
		private int extendFirstColumnBy;

		internal LayoutItemPlacer(UIElement owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Places <paramref name="manager"/>'s items inside <paramref name="bounds"/>; the items at its left edge are widened
		/// to the left by <paramref name="extendFirstColumnBy"/> pixels.
		/// </summary>
		internal void Place(GridBagLayoutManager manager, Rectangle bounds, int extendFirstColumnBy)
		{
			this.bounds = bounds;
			this.extendFirstColumnBy = extendFirstColumnBy;
			manager.LayoutContainer(this, null);
		}

		Rectangle ILayoutContainer.GetBounds(object containerContext)
		{
			return this.bounds;
		}

		void ILayoutContainer.PositionItem(ILayoutItem item, Rectangle rect, object containerContext)
		{
			UIElement element;
			if (!this.elements.TryGetValue(item, out element))
			{
				if (item is UltraGridColumn)
					element = new CellUIElement(this.owner, (UltraGridColumn)item);
				else
					element = new HeaderUIElement(this.owner, (HeaderBase)item);
				this.elements[item] = element;
			}
			if (rect.X == this.bounds.X && this.extendFirstColumnBy > 0)
			{
				rect.X -= this.extendFirstColumnBy;
				rect.Width += this.extendFirstColumnBy;
			}
			element.Rect = rect;
			this.owner.ChildElements.Add(element);
		}
	}
}

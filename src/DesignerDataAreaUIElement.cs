using System.Drawing;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Derived <see cref="Infragistics.Win.UltraWinGrid.DataAreaUIElement"/> used to position the
	/// colscollection and the rowscollection in the appropriate locations.
	/// </summary>
	internal class DesignerDataAreaUIElement : DataAreaUIElement 
	{
		private DesignerRowColRegionIntersectionUIElement rowColElem = null;
		/// <summary>
		/// The intersection element is created once and kept, so its header and row elements
		/// survive between layout passes.
		/// </summary>
		internal DesignerDataAreaUIElement( UIElement parent ) : base( parent )
		{
			this.rowColElem = new DesignerRowColRegionIntersectionUIElement( this );
		}

		/// <summary>
		/// Called to position the child elements in this dataAreaElement. 
		/// </summary>
		protected override void PositionChildElements()
		{
			// Clear the childelements
			this.ChildElements.Clear();

			this.ChildElements.Add( this.rowColElem );
			this.rowColElem.Rect = this.RectInsideBorders;
		}

		/// <summary>
		/// Helper method used to calculate the overall size needed to display the selected band
		/// based on the associated <see cref="UltraGridRow"/> and the <see cref="UltraGridBand"/>
		/// </summary>
		/// <returns></returns>
		internal Size CalculateSize()
		{
			return this.rowColElem.CalculateSize();
		}

		/// <summary>
		/// Called prior to drawing to verify the state of the embeddable elements in the border region.
		/// </summary>
		/// <param name="controlElement">The parent ControlUIElement</param>
		/// <param name="recursive">If true, child element verification will occur recursively</param>
		protected override void VerifyChildElements(ControlUIElementBase controlElement, bool recursive)
		{
			// Base verification runs non-recursively; the children are then verified one by one so
			// each receives its own recursive call.
			base.VerifyChildElements (controlElement, false);

			if (recursive)
			{
				for (int i = 0; i < this.ChildElements.Count; i++)
				{
					UIElement elem = this.ChildElements[i];

					if (elem != null)
						elem.VerifyChildElements(true);
				}
			}
		}

		/// <summary>
		/// Indicates if this element is a designer-only object that is 
		/// used for RowLayout mode.
		/// </summary>
		protected override bool RowLayoutDesignerElement
		{
			// Marks this data area as belonging to the row layout designer rather than a live
			// grid.
			get { return true; }
		}
	}
}

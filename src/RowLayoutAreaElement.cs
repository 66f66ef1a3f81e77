using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Derived <see cref="Infragistics.Win.UIElement"/> used to draw the layout area
	/// (same element is used as the data area) of the RowLayout area when running in the IDE.
	/// </summary>
	internal class RowLayoutAreaElement : UIElement 
	{
		private DesignerDataAreaUIElement dataAreaElem = null;
		/// <summary>
		/// The data area is created once and reused on every layout pass.
		/// </summary>
		public RowLayoutAreaElement( UIElement parent ) : base( parent )
		{
			this.dataAreaElem = new DesignerDataAreaUIElement( this );
		}

		/// <summary>
		/// The style of the border to be drawn when the <see cref="UIElement.BorderAppearance"/> is null. 
		/// </summary>
		public override UIElementBorderStyle BorderStyle
		{
			get { return UIElementBorderStyle.None; }
		}

		/// <summary>
		/// Used to supply values for the passed in <see cref="Infragistics.Win.AppearanceData"/> based on the provided
		/// flags
		/// </summary>
		protected override void InitAppearance(ref AppearanceData appData, ref AppearancePropFlags requestedProps)
		{
			// If the backcolor was requested then set it to the control color since the
			// grid area is made up of non-embeddable elements.
			if ( AppearancePropFlags.BackColor == ( AppearancePropFlags.BackColor & requestedProps ) )
			{
				// Whenever back color is requested it is forced to ControlLight, and the flag is
				// cleared so the base does not override it.
				appData.BackColor = SystemColors.ControlLight;

				// Reset the flag after we have handled resetting it.
				requestedProps &= ~AppearancePropFlags.BackColor;
			}

			base.InitAppearance( ref appData, ref requestedProps );
		}

		private RowLayoutGridControlUIElement MainElement
		{
			get { return (RowLayoutGridControlUIElement)this.GetAncestor( typeof( RowLayoutGridControlUIElement ) ); }
		}

		/// <summary>
		/// Positions the child elements of this element.
		/// </summary>
		protected override void PositionChildElements()
		{
			// Clear the childelements
			this.ChildElements.Clear();

			this.ChildElements.Add( this.dataAreaElem );
			this.dataAreaElem.Rect = this.RectInsideBorders;
		}

		/// <summary>
		/// Helper method used to calculate the overall size needed to display the selected band
		/// based on the associated <see cref="UltraGridRow"/> and the <see cref="UltraGridBand"/>
		/// </summary>
		/// <returns></returns>
		internal Size CalculateSize()
		{
			// The size comes from the nested data area, so the scroll extent follows the sample
			// row or card being shown.
			return this.dataAreaElem.CalculateSize();
		}
	}
}

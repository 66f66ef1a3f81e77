using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Derived <see cref="Infragistics.Win.UltraWinGrid.CardAreaUIElement"/> used to manage the card area while
	/// the <see cref="RowLayoutDesignerGridControl"/> is being displayed to represent the individual rows of
	/// a band.
	/// </summary>
	internal class DesignerCardAreaUIElement : CardAreaUIElement
	{
		internal DesignerCardAreaUIElement( UIElement parent, UltraGridRow row ) : base( parent, row )
		{
		}

		/// <summary>
		/// Rebinds a reused card area to the current sample row without creating a new element.
		/// </summary>
		internal void Initialize( UltraGridRow row )
		{
			base.InitializeRow( row );
		}

		/// <summary>
		/// Border style of this element when the borderAppearance from
		/// <see cref="UIElement.BorderAppearance"/> is null.
		/// </summary>
		public override UIElementBorderStyle BorderStyle
		{
			get { return UIElementBorderStyle.None; }
		}


		/// <summary>
		/// Called by draw in order to draw the backcolor element. Draws the
		/// background of the row in the adjusted "row" dimensions.
		/// </summary>
		/// <param name="drawParams"><see cref="UIElementDrawParams"/>to use for drawing operations.</param>
		/// <seealso cref="UIElementDrawParams"/>
		// Overridden to adjust the rect in which we fill the backcolor for a particular row.
		protected override void DrawBackColor( ref UIElementDrawParams drawParams )
		{
			// Only the row element's rectangle is filled, so the rest of the card area keeps its
			// parent's background.
			RowUIElement rowElem = (RowUIElement)this.GetDescendant( typeof(RowUIElement) );

			if ( rowElem != null )
				drawParams.DrawBackColor(rowElem.Rect);
		}
	}
}

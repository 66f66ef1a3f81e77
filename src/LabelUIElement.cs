namespace Infragistics.Win.UltraWinGrid.Design
{
	// Kept in its own file so that it can be added to the control template
	// designer without dragging in the TextMarkerUIElement.cs file.

	/// <summary>
	/// UIElement class used display labels for the sample designer.
	/// </summary>
	internal class LabelUIElement : TextUIElement
	{
		internal LabelUIElement( UIElement parent, string text ) : base( parent, text )
		{
			// Multi-line and wrapping are on so long labels flow onto several lines instead of
			// being cut off.
			this.MultiLine = true;
			this.WrapText  = true;
		}

		/// <summary>
		/// Called to determine if this element allows for element level drawing of the backcolor.
		/// <see cref="UIElement.DrawsBackColor"/> <seealso cref="UIElement.DrawBackColor"/>
		/// </summary>
		protected override bool DrawsBackColor
		{
			get { return true; }
		}

		/// <summary>
		/// Called when the <see cref="UIElement.InitAppearance"/> needs to initialize the font, halign and valign.
		/// </summary>
		/// <param name="appData"></param>
		/// <param name="flags"></param>
		protected override void InitAppearance(ref Infragistics.Win.AppearanceData appData, ref Infragistics.Win.AppearancePropFlags flags)
		{
			appData.FontData.SizeInPoints = 12;
			appData.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appData.TextHAlign = Infragistics.Win.HAlign.Left;
			appData.TextVAlign = Infragistics.Win.VAlign.Middle;

			// Only allowing the fontdata and hvalign of the element to be set
			flags &= ~( AppearancePropFlags.TextHAlign | AppearancePropFlags.TextVAlign | AppearancePropFlags.FontData );
		}	
	}
}

namespace Infragistics.Win.UltraWinGrid.Design
{
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using Infragistics.Win;

	/// <summary>
	/// UIElement used to provide scrolling of a specific element.
	/// </summary>
	internal class ScrollableLayoutAreaUIElement : ScrollableAreaUIElement
	{
		private RowLayoutAreaElement rowLayoutArea = null;
	
		/// <summary>
		/// Initializes a new <see cref="ScrollableLayoutAreaUIElement"/>
		/// </summary>
		/// <param name="parent"></param>
		internal ScrollableLayoutAreaUIElement( UIElement parent ) : base( parent )
		{
		}

		internal void Initialize( RowLayoutAreaElement rowLayoutArea )
		{
			this.rowLayoutArea = rowLayoutArea;
		}

		/// <summary>
		/// Positions the child elements of this element
		/// </summary>
		protected override void PositionChildElements()
		{
			// Initialize must have supplied the layout area before the first layout; the client
			// size is recomputed every pass so the scrollbars follow band changes.
			this.Initialize( this.rowLayoutArea, this.rowLayoutArea.CalculateSize() );

			base.PositionChildElements ();
		}
	}
}

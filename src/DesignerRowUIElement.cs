using System.Windows.Forms;

using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Derived <see cref="Infragistics.Win.UltraWinGrid.RowUIElement"/> used to
	/// by the <see cref="RowLayoutDesignerGridControl"/> to position the row to 
	/// show the headers.
	/// </summary>
	internal class DesignerRowUIElement : RowUIElement
	{
		/// <summary>
		/// Initializes a new <see cref="DesignerRowUIElement"/>
		/// </summary>
		/// <param name="parent"></param>
		internal DesignerRowUIElement( UIElement parent ) : base( parent )
		{
		}

		/// <summary>
		/// Lets the designer bind a sample row, reusing the base row initialization.
		/// </summary>
		internal void Initialize( UltraGridRow row )
		{
			base.InitializeRow( row );
		}
	}
}

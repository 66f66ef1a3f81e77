using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// An item of the Available Columns list: the header of a column that is not in the layout, drawn as a column header
	/// button (highlighted while the mouse is over it). Being a header element, it also serves as the drag element when
	/// the column is dragged from the list into the layout.
	/// </summary>
	internal class ListBoxDrawItemUIElement : HeaderUIElement
	{
		#region Member Variables

		private UIElementButtonState buttonState = UIElementButtonState.Normal;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Creates the item of <paramref name="header"/>'s column, hanging from the band's header area.
		/// </summary>
		internal ListBoxDrawItemUIElement( UIElement parent, ColumnHeader header ) : base( parent, header )
		{
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Normal, or HotTracked while the mouse is over the item.
		/// </summary>
		internal UIElementButtonState ButtonState
		{
			get { return this.buttonState; }
			set { this.buttonState = value; }
		}

		#endregion Properties

		#region Overrides

		/// <summary>
		/// The column's caption; the list sorts its items by it.
		/// </summary>
		public override string ToString()
		{
			return this.Header.Caption;
		}

		/// <summary>
		/// A hot-tracked item is drawn in the highlight colours.
		/// </summary>
		protected override void InitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			if ( UIElementButtonState.HotTracked == this.buttonState )
			{
				if ( AppearancePropFlags.BackColor == ( AppearancePropFlags.BackColor & requestedProps ) )
				{
					appearance.BackColor = SystemColors.Highlight;
					requestedProps &= ~AppearancePropFlags.BackColor;
				}

				if ( AppearancePropFlags.ForeColor == ( AppearancePropFlags.ForeColor & requestedProps ) )
				{
					appearance.ForeColor = SystemColors.HighlightText;
					requestedProps &= ~AppearancePropFlags.ForeColor;
				}
			}

			base.InitAppearance( ref appearance, ref requestedProps );
		}

		#endregion Overrides
	}
}

// Stand-in for the vendor library's CardAreaUIElement, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The area of a card: the row's cells (a row element) and, when the labels have an area of their own, the card label
	/// area at their left, with the band's card spacing around them.
	/// </summary>
	public class CardAreaUIElement : UIElement
	{
		private UltraGridRow row;
		private RowUIElement rowElement;
		private CardLabelAreaUIElement labelAreaElement;

		public CardAreaUIElement(UIElement parent, UltraGridRow row)
			: base(parent)
		{
			this.InitializeRow(row);
		}

		/// <summary>Binds the element to <paramref name="row"/>.</summary>
		protected internal void InitializeRow(UltraGridRow row)
		{
			if (this.row == row)
				return;
			this.row = row;
			this.PrimaryContext = row;
			this.labelAreaElement = null;
			this.DirtyChildElements(true);
		}

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			if (this.row == null)
				return;

			UltraGridBand band = this.row.Band;
			int spacing = UltraGridBand.CardSpacing;
			Rectangle rect = this.RectInsideBorders;
			int x = rect.X + spacing;

			if (band.AreLabelsInSeparateArea)
			{
				if (this.labelAreaElement == null)
					this.labelAreaElement = new CardLabelAreaUIElement(this, band);
				this.labelAreaElement.Rect = new Rectangle(x, rect.Y + spacing, band.CardLabelWidthResolved, rect.Height - 2 * spacing);
				this.ChildElements.Add(this.labelAreaElement);
				x = this.labelAreaElement.Rect.Right + spacing;
			}

			if (this.rowElement == null)
				this.rowElement = new RowUIElement(this);
			this.rowElement.InitializeRow(this.row);
			this.rowElement.Rect = new Rectangle(x, rect.Y + spacing, band.CardWidthResolved, rect.Height - 2 * spacing);
			this.ChildElements.Add(this.rowElement);
		}
	}
}

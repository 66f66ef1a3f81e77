// Stand-in for the vendor library's TextUIElement, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// An element that draws a text inside its borders, with the font, colour and alignment of its appearance.
	/// </summary>
	public class TextUIElement : UIElement
	{
		private string text;

		/// <summary>Creates the element under <paramref name="parent"/> showing <paramref name="text"/>.</summary>
		public TextUIElement( UIElement parent, string text ) : base( parent )
		{
			this.text = text;
		}

		/// <summary>The text drawn.</summary>
		public string Text
		{
			get { return this.text; }
			set
			{
				if ( this.text != value )
				{
					this.text = value;
					this.Invalidate( false );
				}
			}
		}

		/// <summary>Whether line breaks in the text start new lines.</summary>
		public bool MultiLine { get; set; }

		/// <summary>Whether long lines wrap (with <see cref="MultiLine"/>).</summary>
		public bool WrapText { get; set; }

		/// <summary>Draws the text.</summary>
		protected override void DrawForeground( ref UIElementDrawParams drawParams )
		{
			drawParams.DrawText( this.text, this.RectInsideBorders, this.MultiLine, this.WrapText );
		}
	}
}

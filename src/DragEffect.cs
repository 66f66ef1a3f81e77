namespace Infragistics.Win.UltraWinGrid.Design
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Used to provide a visual representation of a drag/drop action during an IDE
	/// enabled operation.
	/// </summary>
	/// <remarks>
	/// The client of the effect is responsible for being able to saved and restore that area of the window with which the effect
	/// may intersect.
	/// </remarks>
	internal class DragEffect : DragWindow
	{
		private Image image = null;

		/// <summary>
		/// Creates a new instance of the <see cref="DragEffect"/> class
		/// </summary>
		/// <param name="owner">Owning control in which the effect is being displayed.</param>
		internal DragEffect( Control owner) : base(owner)
		{
		}

		/// <summary>
		/// Sets the image to be used to draw when no specific behavior is supplied.
		/// </summary>
		/// <param name="image">Image to be displayed.</param>
		internal void SetImage( Image image )
		{
			// The effect owns its image; replacing it disposes the previous one, so callers must
			// not keep using an image they handed over.
			if ( this.image != null )
				this.image.Dispose();

			this.image = image;
		}

		/// <summary>
		/// Returns the image to be used to draw when no specific behavior is supplied.
		/// </summary>        
		internal Image GetImage()
		{
			return this.image;
		}

		/// <summary>
		/// Simply draws the supplied image. If no image is specified then a red field is drawn.
		/// </summary>
		/// <param name="e"><see cref="PaintEventArgs"/> containing information about how to do the painting.</param>
		/// <param name="clientRect">Client rectangle of the effect.</param>
		protected override void OnPaint( PaintEventArgs e, Rectangle clientRect )
		{
			Graphics g = e.Graphics;

			if ( this.image != null )
				g.DrawImage( this.image, clientRect, new Rectangle(new Point(0,0), this.image.Size), GraphicsUnit.Pixel );
			else
				g.FillRectangle( Brushes.Red, this.DragForm.ClientRectangle );
		}

		/// <summary>
		/// Frees up the resources like the image used by the effect.
		/// </summary>
		public override void Dispose()
		{
			if ( this.image != null )
				this.image.Dispose();
			this.image = null;

			base.Dispose();
		}
	}
}

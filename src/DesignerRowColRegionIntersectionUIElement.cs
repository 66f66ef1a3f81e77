using System;
using System.Drawing;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Derived <see cref="Infragistics.Win.UltraWinGrid.RowColRegionIntersectionUIElement"/>
	/// used to position the headers relative to the row within the available space.
	/// </summary>
	internal class DesignerRowColRegionIntersectionUIElement : RowColRegionIntersectionUIElement
	{
		// Offset from the edges to allow room for the draggroups.
		private const int ROW_OFFSET_X = 20;
		/// <summary>
		/// The same offsets are added in CalculateSize, so the scrollable size matches where the
		/// row is drawn.
		/// </summary>
		private const int ROW_OFFSET_Y = 20;

		private BandHeadersUIElement bandHeadersElem = null;
		private DesignerRowUIElement rowElem = null;
		private DesignerCardAreaUIElement cardAreaElem = null;
		private UltraGridBand lastBand = null;

		internal DesignerRowColRegionIntersectionUIElement( UIElement parent) : base( parent )
		{
			if (this.Band != null)
				this.Initialize( 
					this.Band.Layout.Grid.ActiveRowScrollRegion, 
					this.Band.Layout.Grid.ActiveColScrollRegion );
		}

		private UltraGridBand Band
		{
			get { return (UltraGridBand)this.GetContext(typeof(UltraGridBand)); }
		}

		/// <summary>
		/// Follows only the first row at each level, depth first through child bands, and skips
		/// group-by rows, returning null when nothing matches.
		/// </summary>
		private UltraGridRow FindRow( RowsCollection rows, UltraGridBand band )
		{
			if ( null == rows || rows.Count <= 0 )
				return null;

			if ( !( rows[0] is UltraGridGroupByRow ) && rows[0].Band == band )
				return rows[0];

			if ( rows[0].ChildBands != null )
			{
				for ( int i = 0; i < rows[0].ChildBands.Count; i++ )
				{
					UltraGridRow row = this.FindRow( rows[0].ChildBands[i].Rows, band );

					if ( row != null )
						return row;
				}
			}

			return null;
		}

		private RowLayoutGridControlUIElement MainElement
		{
			get { return (RowLayoutGridControlUIElement)this.GetAncestor( typeof( RowLayoutGridControlUIElement ) ); }
		}

		/// <summary>
		/// Called when the child elements should be positioned
		/// </summary>
		protected override void PositionChildElements()
		{
			// Clear childelements collection
			this.ChildElements.Clear();

			// Get the starting position for the row/headerelements
			Rectangle rect = this.RectInsideBorders;
			rect.Offset( ROW_OFFSET_X, ROW_OFFSET_Y );
			rect.Width  -= ROW_OFFSET_X;
			rect.Height -= ROW_OFFSET_Y;

			// Get the row to be displayed for the band
			UltraGridRow row = FindRow( this.Band.Layout.Grid.Rows, this.Band );

			if ( row == null )
				return;

			// Cached elements belong to one band; a band change drops them so they are rebuilt for
			// the new band.
			if ( this.Band != this.lastBand )
			{
				this.rowElem = null;
				this.bandHeadersElem = null;
				this.cardAreaElem = null;
				this.lastBand = this.Band;
			}

			// Position and fill it with the row
			if ( !this.Band.CardView )
			{
				int extent = this.Band.GetExtent( BandOrigin.RowSelector );

				// Set the initial position of the row, shrinking it to the band's extent.
				Rectangle extentRect = rect;
				extentRect.Width  = extent;
				int rowHeight = row.Height;

				if ( this.MainElement.AreColumnHeadersInSeparateArea )
				{
					if ( this.bandHeadersElem == null )
						this.bandHeadersElem = new BandHeadersUIElement( this, this.Band, true, null );

					this.ChildElements.Add( this.bandHeadersElem );

					Rectangle headerRect = rect;
					headerRect.Width = extent;
					// Get the extent of the header and shift everything below it down
					headerRect.Height = this.Band.TotalHeaderHeight;

					// account for the band header since the TotalHeaderHeight includes it
					if ( this.Band.HeaderVisible )
						headerRect.Height -= this.Band.Header.Height;

					this.bandHeadersElem.Rect = headerRect;			

					extentRect.Y = headerRect.Bottom;			
				}
				else
					this.bandHeadersElem = null;

				if ( this.rowElem == null )
					this.rowElem = new DesignerRowUIElement( this );

				this.ChildElements.Add( this.rowElem );

				// Initialize it with the specified row
				rowElem.Initialize( row );

				// account for the autopreview since we want the autopreview not to be part of the row
				extentRect.Height = rowHeight;
				// The auto-preview area is excluded so only the cells take up the row rectangle.
				if ( row.AutoPreviewEnabled )			
					extentRect.Height -= row.AutoPreviewHeight;			

				this.rowElem.Rect = extentRect;
			}
			else
			{
				if ( this.cardAreaElem == null || (this.Band != this.lastBand ) )
					this.cardAreaElem = new DesignerCardAreaUIElement( this, row );

				this.cardAreaElem.Initialize( row );
				this.ChildElements.Add( this.cardAreaElem );

				// Size it to be the band's card extent
				int width = this.Band.CardWidthResolved;

				if ( this.MainElement.AreColumnHeadersInSeparateArea )
				{
					width += this.Band.CardLabelWidthResolved;
					int borderSpacing = 3;
					
					if ( this.Band.HasOverride && this.Band.Override.CardSpacing >= 0 ) 
						borderSpacing = this.Band.Override.CardSpacing;

					// A layout-level spacing set to zero or more wins over the band-level one
					// because it is checked last.
					if ( this.Band.Layout.HasOverride && this.Band.Layout.Override.CardSpacing >= 0 )
						borderSpacing = this.Band.Layout.Override.CardSpacing;

					// Example: default spacing 3 adds 9 pixels to the card width.
					width += (borderSpacing * 3);
				}
				else
					width += 4; // 4 is the margin on the card area.

				rect.Width  = width;
				rect.Height = row.ParentCollection.CardAreaHeight;

				this.cardAreaElem.Rect = rect;
			}
		}

		/// <summary>
		/// Helper method used to calculate the overall size needed to display the selected band
		/// based on the associated <see cref="UltraGridRow"/> and the <see cref="UltraGridBand"/>
		/// </summary>
		/// <returns></returns>
		internal Size CalculateSize()
		{
			int width  = 0;
			int height = 0;

			if ( this.MainElement.Band != null )
			{
				UltraGridBand band = this.MainElement.Band;
				UltraGridRow row = this.FindRow( band.Layout.Grid.Rows, band );

				if ( row != null )
				{
					if ( !band.CardView )
					{
						width  = band.GetExtent( BandOrigin.RowSelector );
						height = row.Height;
						height += band.TotalHeaderHeight;
						height -= band.HeaderVisible ? band.Header.Height : 0;
					}
					else
					{
						int tempWidth = band.CardWidthResolved;

						if ( this.MainElement.AreColumnHeadersInSeparateArea )
						{
							tempWidth += band.CardLabelWidthResolved;
							int borderSpacing = 3;
							
							if ( band.HasOverride && band.Override.CardSpacing >= 0 ) 
								borderSpacing = band.Override.CardSpacing;

							if ( band.Layout.HasOverride && band.Layout.Override.CardSpacing >= 0 )
								borderSpacing = band.Layout.Override.CardSpacing;

							// Three spacings are added, as layout adds them to the drawn card.
							tempWidth += (borderSpacing * 3);
						}

						width  = tempWidth;
						height = row.ParentCollection.CardAreaHeight;
					}
				}
			}

			// Example: a 400 by 60 row yields 420 by 80 with both offsets.
			return new Size( ROW_OFFSET_X + width, ROW_OFFSET_Y + height );
		}


	}
}

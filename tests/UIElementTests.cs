/*
 * Tests how a scrollable area element scrolls and decides which scroll bars to show. A 200 x 100
 * control hosts a root element that places the area over its inner bounds and sizes the client
 * element inside it. Each test forces layout with VerifyChildElements and then checks the client's
 * position or the bar state. The expected step sizes come from LargeChange and a tenth of it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.Design;
using Xunit;

namespace GridDesign.Tests
{
	public class UIElementTests
	{
		/// <summary>A control hosting a scrollable area of 200 x 100 around a client element, 1000 x 500 unless set.</summary>
		private class Host : Control
		{
			internal readonly Root Root;

			internal Host()
			{
				this.Size = new Size( 200, 100 );
				this.Root = new Root( this );
			}
		}

		private class Root : ControlUIElementBase
		{
			internal readonly ScrollableAreaUIElement Area;
			internal readonly UIElement Client;
			/// <summary>
			/// Read on every layout pass, so a new size needs DirtyChildElements before it shows.
			/// </summary>
			internal Size ClientSize = new Size( 1000, 500 );

			internal Root( Control control ) : base( control, control )
			{
				this.Area = new ScrollableAreaUIElement( this );
				this.Client = new UIElement( this.Area.ClientContainerElem );
			}

			protected override void PositionChildElements()
			{
				// Clearing first keeps repeated layout passes from adding the area twice.
				this.ChildElements.Clear();
				this.Area.Initialize( this.Client, this.ClientSize );
				this.Area.Rect = this.RectInsideBorders;
				this.ChildElements.Add( this.Area );
			}
		}

		private static int LargeChange( Host host )
		{
			// Visible width left of the vertical bar, never below 10; e.g. an inner width of 200
			// and a 17-pixel bar give 183.
			return Math.Max( 10, host.Root.Area.RectInsideBorders.Width - SystemInformation.VerticalScrollBarWidth );
		}

		[Fact]
		public void AutoScrollStepsFromSmallToLargeChangeAndStopsAtTheEnd()
		{
			using ( Host host = new Host() )
			{
				host.Root.VerifyChildElements( true );

				int left = host.Root.Area.RectInsideBorders.X;
				int large = LargeChange( host );
				int small = Math.Max( 1, large / 10 );

				Assert.True( host.Root.Area.IsScrollbarShown( true ) && host.Root.Area.IsScrollbarShown( false ) );
				Assert.Equal( left, host.Root.Client.Rect.X );

				host.Root.Area.Scroll( ScrollableAreaUIElement.ScrollDirection.Right, 0.5 );
				// With large 183 and small 18, a 0.5 step moves 18 + 82.5, truncated to 100
				// pixels.
				Assert.Equal( left - (int)( small + 0.5 * ( large - small ) ), host.Root.Client.Rect.X );

				for ( int i = 0; i < 20; i++ )
					host.Root.Area.Scroll( ScrollableAreaUIElement.ScrollDirection.Right, 2.0 );
				// Twenty steps overshoot, so the offset is held at content width minus visible
				// width.
				Assert.Equal( left - ( 1000 - large ), host.Root.Client.Rect.X );

				host.Root.Area.Scroll( ScrollableAreaUIElement.ScrollDirection.Left, -1.0 );
				Assert.Equal( left - ( 1000 - large ) + small, host.Root.Client.Rect.X );

				// The other axis has not moved.
				Assert.Equal( host.Root.Area.RectInsideBorders.Y, host.Root.Client.Rect.Y );
			}
		}

		[Fact]
		public void ContentThatTheHorizontalBarLeavesTooLittleHeightGetsTheVerticalBar()
		{
			using ( Host host = new Host() )
			{
				host.Root.VerifyChildElements( true );
				host.Root.ClientSize = new Size( 1000, host.Root.Area.RectInsideBorders.Height - 5 );
				// Marks layout stale so the next verify reruns PositionChildElements with the new
				// height.
				host.Root.DirtyChildElements();
				host.Root.VerifyChildElements( true );

				// The height alone fits, but the horizontal bar takes more than 5 pixels.
				Assert.True( host.Root.Area.IsScrollbarShown( true ) && host.Root.Area.IsScrollbarShown( false ) );
			}
		}
	}
}

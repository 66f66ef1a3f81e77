namespace Infragistics.Win.UltraWinGrid.Design
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinScrollBar;
	using Infragistics.Shared;
	using Infragistics.Win;

	/// <summary>
	/// UIElement used to provide scrolling of a specific element.
	/// </summary>
	internal class ScrollableAreaUIElement : AdjustableUIElement
	{
		private ContainerElement				containerElem = null;
		private UIElement						clientElem = null;
		private Size							clientElemSize = Size.Empty;

		private ScrollBarInfo					horizontalScrollBarInfo = null;
		private ScrollBarInfo					verticalScrollBarInfo = null;
		private ScrollBarUIElement				horizontalScrollBarElem = null;
		private ScrollBarUIElement				verticalScrollBarElem = null;
		private int								horizontalScrollPosition = 0;
		private int								verticalScrollPosition = 0;
		private UIElementBorderStyle			borderStyle = UIElementBorderStyle.Inset;
		private Border3DSide					borderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom | Border3DSide.Middle;
		private bool							inPositionChildElements = false;


		/// <summary>
		/// Initializes a new <see cref="ScrollableAreaUIElement"/>
		/// </summary>
		/// <param name="parent"></param>
		internal ScrollableAreaUIElement( UIElement parent ) : base( parent, true, true )
		{
		}

		/// <summary>
		/// A reference to the element used to add the client element. This element can be accessed by tools
		/// which need to know when events are fired because of interactions with the client element.
		/// </summary>
		internal UIElement ClientContainerElem
		{
			// Created lazily and kept, so tools that hook this element see the same instance
			// across every layout pass.
			get 
			{
				if ( null == this.containerElem )
					this.containerElem = new ContainerElement( this );

				return this.containerElem;
			}
		}

		/// <summary>
		/// The client element is required; clientElemSize is its full extent and drives whether
		/// scrollbars appear, and zero or empty sizes simply never trigger a scrollbar.
		/// </summary>
		internal void Initialize( UIElement clientElem, Size clientElemSize )
		{
			if ( null == clientElem )
				throw new ArgumentNullException( "clientElem" );

			this.clientElem = clientElem;
			this.clientElemSize = clientElemSize;
		}

		private ScrollBarInfo HorizontalScrollBarInfo
		{
			get 
			{
				if ( null == this.horizontalScrollBarInfo )
				{
					// The Scroll handler is attached once here; later layout passes reuse this
					// info object, so the handler is never added twice.
					this.horizontalScrollBarInfo = new ScrollBarInfo(base.Control, Orientation.Horizontal, null);
					this.horizontalScrollBarInfo.Scroll += new ScrollEventHandler( this.OnHorizontalScrollbarScrolled );
				}

				return this.horizontalScrollBarInfo;
			}
		}

		private ScrollBarInfo VerticalScrollBarInfo
		{
			get 
			{
				if ( null == this.verticalScrollBarInfo )
				{
					this.verticalScrollBarInfo = new ScrollBarInfo(base.Control, Orientation.Vertical, null);
					this.verticalScrollBarInfo.Scroll += new ScrollEventHandler( this.OnVerticalScrollbarScrolled );
				}

				return this.verticalScrollBarInfo;
			}
		}

		private void OnHorizontalScrollbarScrolled( object sender, ScrollEventArgs e )
		{
			// A null event means the call came from Scroll after setting Value directly, so the
			// position is read back from the scrollbar.
			if ( null != e )
				this.horizontalScrollPosition = e.NewValue;
			else
				this.horizontalScrollPosition = this.HorizontalScrollBarInfo.Value;

			this.DirtyChildElements(true);

			// Re-verifying while PositionChildElements is running would re-enter layout; the dirty
			// flag alone lets the current pass pick up the new offset.
			if ( !this.inPositionChildElements )
				this.VerifyChildElements(true);
		}

		private void OnVerticalScrollbarScrolled( object sender, ScrollEventArgs e )
		{
			if ( null != e )
				this.verticalScrollPosition = e.NewValue;
			else
				this.verticalScrollPosition = this.VerticalScrollBarInfo.Value;

			this.DirtyChildElements(true);

			if ( !this.inPositionChildElements )
				this.VerifyChildElements(true);
		}

		/// <summary>
		/// Determines whether the specified scrollbar is being shown.
		/// </summary>
		/// <param name="horizontal">True to check the horizontal scrollbar, false to check the vertical.</param>
		/// <returns>True if the scrollbar is being displayed</returns>
		internal bool IsScrollbarShown( bool horizontal )
		{
			// A scrollbar counts as shown only if its element is among the current children, which
			// PositionChildElements rebuilds each pass.
			if ( null != this.childElementsCollection )
			{
				for( int i = 0; i < this.childElementsCollection.Count; i++ )
				{
					ScrollBarUIElement scrollbar = this.childElementsCollection[i] as ScrollBarUIElement;

					if ( null != scrollbar )
					{
						ScrollBarInfo scrollBarInfo = (ScrollBarInfo)scrollbar.GetContext( typeof( ScrollBarInfo ), true );

						if ( scrollBarInfo != null )
						{
							if ( horizontal && scrollBarInfo == this.horizontalScrollBarInfo )
								return true;
							else if ( ! horizontal && scrollBarInfo == this.verticalScrollBarInfo )
								return true;
						}
					}
				}
			}

			return false;
		}

		// Scroll up / down do not apply to the horizontal scrollbar 
		// and left / right do not apply to the vertical scrollbar.
		internal void Scroll( ScrollDirection direction, double scrollFactor )
		{
			// validate the scrollFactor
			if ( scrollFactor < 0.0 )
				scrollFactor = 0.0;
			else if (scrollFactor > 1.0 )
				scrollFactor = 1.0;

			// Stays null when the matching scrollbar was never created, so scrolling an axis that
			// never overflowed does nothing.
			ScrollBarInfo scrollbar = null;

			if ( ScrollDirection.Left == direction || ScrollDirection.Right == direction )
				scrollbar = this.horizontalScrollBarInfo;
			else if ( ScrollDirection.Above == direction || ScrollDirection.Below == direction )
				scrollbar = this.verticalScrollBarInfo;

			if ( null != scrollbar )
			{
				int minimum = scrollbar.Minimum;
				// The last reachable value is Maximum minus LargeChange, so the thumb cannot run
				// past the end.
				int maximum = scrollbar.Maximum - scrollbar.LargeChange;

				// Find a number between the smallchange and largechange.
				int scrollAmount = (int)(scrollbar.SmallChange + (scrollFactor * (scrollbar.LargeChange-scrollbar.SmallChange)));

				int scrollTo = scrollbar.Value;
				// Example: SmallChange 5, LargeChange 50, factor 0.5 gives 5 + 0.5 * 45 = 27 units
				// per step.
				scrollTo += ScrollDirection.Above == direction || ScrollDirection.Left == direction ? -scrollAmount : scrollAmount;

				scrollTo = Math.Min( maximum, Math.Max( minimum, scrollTo ) );

				scrollbar.Value = scrollTo;

				// the property setter will not fire the events so we'll do it 
				// after we set it
				if ( scrollbar == this.horizontalScrollBarInfo )
					this.OnHorizontalScrollbarScrolled( null, null );
				else if ( scrollbar == this.verticalScrollBarInfo )
					this.OnVerticalScrollbarScrolled( null, null );
			}
		}

		/// <summary>
		/// Style of the border when <see cref="UIElement.BorderAppearance"/> is null.
		/// </summary>
		public override UIElementBorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; }
		}

		/// <summary>
		/// Sides of the border on which the <see cref="BorderStyle"/> is drawn. Border is drawn on the corresponding 
		/// sides of the <see cref="UIElement.RectWithBorders"/>.
		/// </summary>
		/// <remarks>
		/// <p class="note"><a href="http://support.microsoft.com/default.aspx?scid=kb;EN-US;833919&id=833919">FXIP - Compilation of Win Forms Border3DSide flags results in TypeLoadException. (833919)</a></p>
		/// <see cref="System.Windows.Forms.Border3DSide"/>
		/// <seealso cref="UIElement.RectWithBorders"/><seealso cref="UIElement.BorderStyle"/><seealso cref="UIElement.BorderAppearance"/><seealso cref="UIElement.RectInsideBorders"/>
		/// </remarks>
		public override Border3DSide BorderSides
		{
			get { return this.borderSides; }
			set { this.borderSides = value; }
		}

		/// <summary>
		/// Returns true if the children elements will be clipped to the borders of the element.
		/// </summary>
		protected override bool ClipChildren
		{
			get { return true; }
		}

		/// <summary>
		/// Positions the child elements of this element.
		/// </summary>
		protected override void PositionChildElements()
		{
			// Guards against re-entry, since scroll handlers and value changes below can lead back
			// into layout.
			if ( this.inPositionChildElements )
				return;

			this.inPositionChildElements = true;
			try
			{
				// clear the childelements
				this.ChildElements.Clear();

				if (this.clientElem == null)
					return;

				Rectangle rectInsideBorders = this.RectInsideBorders;
				Rectangle clientRect = new Rectangle(rectInsideBorders.Location, this.clientElemSize);

				// make sure we have scroll bars if we should
				int scrollbarWidth = SystemInformation.VerticalScrollBarWidth;
				int scrollbarHeight = SystemInformation.HorizontalScrollBarHeight;

				bool verticalScrollbar = false;
				bool horizontalScrollbar = false;

				if (this.clientElemSize.Height > rectInsideBorders.Height)
					verticalScrollbar = true;

				// The vertical test comes first because a vertical bar narrows the width, which
				// can in turn make a horizontal bar necessary.
				if (this.clientElemSize.Width > rectInsideBorders.Width - (verticalScrollbar ? scrollbarWidth : 0))
					horizontalScrollbar = true;

				// A horizontal bar takes height in turn, which can make a vertical bar necessary.
				if (horizontalScrollbar && this.clientElemSize.Height > rectInsideBorders.Height - scrollbarHeight)
					verticalScrollbar = true;

				// add the client elem
				this.ChildElements.Add(this.ClientContainerElem);

				int logicalScrollbarWidth = verticalScrollbar ? scrollbarWidth : 0;
				int logicalScrollbarHeight = horizontalScrollbar ? scrollbarHeight : 0;

				// add the scrollbars if necessary
				if (verticalScrollbar)
				{
					if (this.verticalScrollBarElem == null)
						this.verticalScrollBarElem = new ScrollBarUIElement(this, this.VerticalScrollBarInfo);

					Rectangle scrollbarRect = rectInsideBorders;
					scrollbarRect.X = rectInsideBorders.Right - scrollbarWidth;
					scrollbarRect.Width = scrollbarWidth;
					scrollbarRect.Height -= logicalScrollbarHeight;

					this.verticalScrollBarElem.Rect = scrollbarRect;
					this.ChildElements.Add(this.verticalScrollBarElem);

					// set the scrollbar's min/max values
					this.VerticalScrollBarInfo.Minimum = 0;

					// Account for the clientRect.Height being zero (causes exception when setting minimum/maximum)
					int maximum = clientElemSize.Height;

					// Value is clamped to the new maximum before Maximum is assigned, so the
					// scrollbar never holds a value outside its range.
					if (this.VerticalScrollBarInfo.Value > maximum)
						this.VerticalScrollBarInfo.Value = maximum;

					// The page size is at least 10 so the thumb and the SmallChange derived from
					// it stay usable in a very short area.
					int largeChange = Math.Max(10, rectInsideBorders.Height - logicalScrollbarHeight);

					if (this.VerticalScrollBarInfo.Maximum != maximum)
					{
						this.VerticalScrollBarInfo.Maximum = maximum;

						// If we're changing the maximum to something smaller the current
						// value of the scrollbar might need to be adjusted.
						//
						int calculatedMax = maximum + 1 - largeChange;
						if (this.VerticalScrollBarInfo.Value > calculatedMax)
						{
							this.VerticalScrollBarInfo.Value = calculatedMax;
							this.verticalScrollPosition = this.VerticalScrollBarInfo.Value;
						}
					}
					
					this.VerticalScrollBarInfo.LargeChange = largeChange;
					this.VerticalScrollBarInfo.SmallChange = Math.Max(1, this.VerticalScrollBarInfo.LargeChange / 10);

					// The content is shifted up by the scroll position; the container clips it to
					// the visible area.
					clientRect.Y = rectInsideBorders.Y - this.verticalScrollPosition;
				}
				if (horizontalScrollbar)
				{
					if (this.horizontalScrollBarElem == null)
						this.horizontalScrollBarElem = new ScrollBarUIElement(this, this.HorizontalScrollBarInfo);

					Rectangle scrollbarRect = rectInsideBorders;
					scrollbarRect.Y = rectInsideBorders.Bottom - scrollbarHeight;
					scrollbarRect.Height = scrollbarHeight;
					scrollbarRect.Width -= logicalScrollbarWidth;

					this.horizontalScrollBarElem.Rect = scrollbarRect;

					this.ChildElements.Add(this.horizontalScrollBarElem);

					// set the scrollbar's min/max values
					this.HorizontalScrollBarInfo.Minimum = 0;

					// Account for the clientRect.Width being zero (causes exception when setting minimum/maximum)
					int maximum = clientElemSize.Width;

					if (this.HorizontalScrollBarInfo.Value > maximum)
						this.HorizontalScrollBarInfo.Value = maximum;

					int largeChange = Math.Max(10, rectInsideBorders.Width - logicalScrollbarWidth);

					if (this.HorizontalScrollBarInfo.Maximum != maximum)
					{
						// only update the maximum once
						this.HorizontalScrollBarInfo.Maximum = maximum;

						// If we're changing the maximum to something smaller the current
						// value of the scrollbar might need to be adjusted.
						//
						int calculatedMax = maximum + 1 - largeChange;
						if (this.HorizontalScrollBarInfo.Value > calculatedMax)
						{
							this.HorizontalScrollBarInfo.Value = calculatedMax;
							this.horizontalScrollPosition = this.HorizontalScrollBarInfo.Value;
						}
					}

					this.HorizontalScrollBarInfo.LargeChange = largeChange;
					this.HorizontalScrollBarInfo.SmallChange = Math.Max(1, this.HorizontalScrollBarInfo.LargeChange / 10);

					clientRect.X = rectInsideBorders.X - this.horizontalScrollPosition;
				}

				// The client element may not be the actual extent of the control that it displays,
				// so the client rect is never allowed to be smaller than the area available to it.
				//
				if (clientRect.Height < rectInsideBorders.Height - logicalScrollbarHeight)
					clientRect.Height = rectInsideBorders.Height - logicalScrollbarHeight;

				if (clientRect.Width < rectInsideBorders.Width - logicalScrollbarWidth)
					clientRect.Width = rectInsideBorders.Width - logicalScrollbarWidth;

				// containerElem was created by ClientContainerElem when it was added above, so it
				// is not null here.
				this.containerElem.Initialize(this.clientElem, clientRect);
				this.containerElem.Rect = new Rectangle(rectInsideBorders.X, rectInsideBorders.Y, rectInsideBorders.Width - logicalScrollbarWidth, rectInsideBorders.Height - logicalScrollbarHeight);

				if (verticalScrollbar && horizontalScrollbar)
				{
					UIElement corner = new UIElement(this);
					// Fills the square where both scrollbars meet so nothing from underneath shows
					// through.
					corner.Rect = new Rectangle(rectInsideBorders.Right - logicalScrollbarWidth, rectInsideBorders.Bottom - logicalScrollbarHeight, logicalScrollbarWidth, logicalScrollbarHeight);
					this.ChildElements.Add(corner);
				}
			}
			finally
			{
				this.inPositionChildElements = false;
			}
		}

		/// <summary>
		/// Called when the element is disposed.
		/// </summary>
		protected override void OnDispose()
		{
			// The infos are disposed here because they were created by this element against its
			// control.
			if (this.verticalScrollBarInfo != null)
				this.verticalScrollBarInfo.Dispose();

			this.verticalScrollBarInfo = null;

			if (this.horizontalScrollBarInfo != null)
				this.horizontalScrollBarInfo.Dispose();

			this.horizontalScrollBarInfo = null;

			base.OnDispose();
		}

		/// <summary>
		/// Indicates if the element is adjustable.
		/// </summary>
		public override bool Adjustable
		{
			// Sizing of this element is fixed by its parent, so it is never adjustable.
			get { return false; }
		}


		/// <summary>
		/// Holds the client element at its scrolled, possibly oversize rectangle while itself
		/// taking only the visible area, so the client is clipped.
		/// </summary>
		private class ContainerElement : UIElement
		{
			private UIElement clientElem = null;
			private Rectangle clientElemRect = Rectangle.Empty;

			internal ContainerElement( UIElement parent ) : base(parent)
			{
			}

			internal void Initialize( UIElement clientElem, Rectangle clientElemRect )
			{
				this.clientElem = clientElem;
				this.clientElemRect = clientElemRect;
			}

			/// <summary>
			/// Positions the child elements of this element.
			/// </summary>
			protected override void PositionChildElements()
			{
				// clear the childelements
				this.ChildElements.Clear();

				// Initialize must have been called first; a null client element would fail here.
				this.clientElem.Rect = this.clientElemRect;
				this.ChildElements.Add(this.clientElem);
			}
		
			/// <summary>
			/// Draws the background of the element.
			/// </summary>
			/// <param name="drawParams"></param>
			/// <seealso cref="UIElement.Draw"/>
			/// <seealso cref="UIElementDrawParams"/>
			protected override void DrawBackColor( ref UIElementDrawParams drawParams )
			{
				// We dont want to draw over our parent.
			}
		}

		internal enum ScrollDirection
		{
			Left,
			Right,
			Above,
			Below
		}
	}
}

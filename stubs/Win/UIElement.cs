// Stand-in for the vendor library's UIElement, written from this code's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// One element of a control's element tree: a rectangle in the hosting control's client coordinates, child elements that
	/// <see cref="PositionChildElements"/> lays out when they are dirty, contexts, hit tests, plain drawing and mouse handling.
	/// Children are added only by their parent's <see cref="PositionChildElements"/>; later children lie on top.
	/// </summary>
	public class UIElement
	{
		#region Member Variables

		/// <summary>The child elements; null until <see cref="ChildElements"/> is first used.</summary>
		protected UIElementsCollection	childElementsCollection = null;

		internal UIElement				parent = null;
		private	Rectangle				rect = Rectangle.Empty;
		private	object					primaryContext = null;
		private	UIElementBorderStyle	borderStyle = UIElementBorderStyle.None;
		private	Border3DSide			borderSides = Border3DSide.Left | Border3DSide.Top | Border3DSide.Right | Border3DSide.Bottom;
		private	bool					childElementsDirty = true;
		private	bool					positioning = false;
		private	bool					disposed = false;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Creates an element under <paramref name="parent"/>. The parent is set at once (contexts are read through it), but the
		/// element is not added to the parent's children: the parent does that when it positions them.
		/// </summary>
		public UIElement( UIElement parent )
		{
			this.parent = parent;
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// The element's rectangle in the hosting control's client coordinates. A new value marks the children for positioning.
		/// </summary>
		public Rectangle Rect
		{
			get { return this.rect; }
			set
			{
				if ( this.rect != value )
				{
					this.rect = value;
					this.childElementsDirty = true;
				}
			}
		}

		/// <summary>
		/// <see cref="Rect"/> less the widths of the border (<see cref="BorderStyle"/> on <see cref="BorderSides"/>).
		/// </summary>
		public Rectangle RectInsideBorders
		{
			get
			{
				UIElementBorderWidths widths = DrawUtility.CalculateBorderWidths( this.BorderStyle, this.BorderSides );

				return new Rectangle( this.rect.X + widths.Left, this.rect.Y + widths.Top,
					Math.Max( 0, this.rect.Width - widths.Left - widths.Right ),
					Math.Max( 0, this.rect.Height - widths.Top - widths.Bottom ) );
			}
		}

		/// <summary>The control hosting the element tree, found through the parents; null for a tree without one.</summary>
		public Control Control
		{
			get
			{
				ControlUIElementBase controlElement = this.ControlElement;

				return null != controlElement ? controlElement.HostControl : null;
			}
		}

		internal ControlUIElementBase ControlElement
		{
			get
			{
				for ( UIElement element = this; null != element; element = element.parent )
				{
					ControlUIElementBase controlElement = element as ControlUIElementBase;

					if ( null != controlElement )
						return controlElement;
				}

				return null;
			}
		}

		/// <summary>The object the element stands for; <see cref="GetContext(Type, bool)"/> finds it.</summary>
		public object PrimaryContext
		{
			get { return this.primaryContext; }
			set { this.primaryContext = value; }
		}

		/// <summary>The child elements, in drawing order.</summary>
		public UIElementsCollection ChildElements
		{
			get
			{
				if ( null == this.childElementsCollection )
					this.childElementsCollection = new UIElementsCollection();

				return this.childElementsCollection;
			}
		}

		/// <summary>Whether the element has any child element.</summary>
		public bool HasChildElements
		{
			get { return null != this.childElementsCollection && this.childElementsCollection.Count > 0; }
		}

		/// <summary>The style of the element's border.</summary>
		public virtual UIElementBorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; }
		}

		/// <summary>The sides the border is drawn on.</summary>
		public virtual Border3DSide BorderSides
		{
			get { return this.borderSides; }
			set { this.borderSides = value; }
		}

		/// <summary>Whether the children are clipped to <see cref="RectInsideBorders"/> when drawn.</summary>
		protected virtual bool ClipChildren
		{
			get { return false; }
		}

		/// <summary>Whether the element can be resized by the user.</summary>
		public virtual bool Adjustable
		{
			get { return false; }
		}

		/// <summary>Whether the element fills its back colour when drawn.</summary>
		protected virtual bool DrawsBackColor
		{
			get { return true; }
		}

		/// <summary>
		/// The cursor shown over the element; null lets the parent decide, and the control's default cursor shows when no
		/// element up to the control element has one.
		/// </summary>
		public virtual Cursor Cursor
		{
			get { return null; }
		}

		/// <summary>What supplies the element's tool tip, if anything.</summary>
		public IToolTipItem ToolTipItem { get; set; }

		#endregion Properties

		#region Child elements

		/// <summary>Lays out the child elements; called when they are dirty, before hit tests and drawing.</summary>
		protected virtual void PositionChildElements()
		{
		}

		/// <summary>Marks this element and all its descendants for positioning and repaints it.</summary>
		public void DirtyChildElements()
		{
			this.DirtyChildElements( true );
		}

		/// <summary>
		/// Marks the element's children for positioning on the next verify and repaints the element; with
		/// <paramref name="dirtyDescendants"/> every current descendant is marked too.
		/// </summary>
		public void DirtyChildElements( bool dirtyDescendants )
		{
			this.MarkDirty( dirtyDescendants );
			this.Invalidate( false );
		}

		private void MarkDirty( bool dirtyDescendants )
		{
			this.childElementsDirty = true;

			if ( dirtyDescendants && null != this.childElementsCollection )
			{
				for ( int i = 0; i < this.childElementsCollection.Count; i++ )
					this.childElementsCollection[i].MarkDirty( true );
			}
		}

		/// <summary>
		/// Positions the children if they are dirty; with <paramref name="recursive"/> then verifies each child, new ones included.
		/// </summary>
		public void VerifyChildElements( bool recursive )
		{
			this.VerifyChildElements( this.ControlElement, recursive );
		}

		/// <summary>
		/// Positions the children if they are dirty; with <paramref name="recursive"/> then verifies each child.
		/// </summary>
		protected virtual void VerifyChildElements( ControlUIElementBase controlElement, bool recursive )
		{
			if ( null != controlElement )
				controlElement.verifyDepth++;

			try
			{
				if ( this.childElementsDirty && ! this.positioning )
				{
					this.childElementsDirty = false;
					this.positioning = true;

					try
					{
						this.PositionChildElements();
					}
					finally
					{
						this.positioning = false;
					}
				}

				if ( recursive && null != this.childElementsCollection )
				{
					for ( int i = 0; i < this.childElementsCollection.Count; i++ )
						this.childElementsCollection[i].VerifyChildElements( controlElement, true );
				}
			}
			finally
			{
				if ( null != controlElement )
					controlElement.verifyDepth--;
			}
		}

		/// <summary>
		/// Brings the whole tree up to date before a query or drawing (unless a verify is running), and this element's own
		/// subtree, which may hang outside the tree.
		/// </summary>
		internal void EnsureVerified()
		{
			ControlUIElementBase controlElement = this.ControlElement;

			if ( null != controlElement && controlElement.verifyDepth > 0 )
				return;

			if ( null != controlElement )
				controlElement.VerifyChildElements( controlElement, true );

			this.VerifyChildElements( controlElement, true );
		}

		/// <summary>
		/// Returns the first element of exactly <paramref name="type"/> in <paramref name="elements"/>, taking it out of the
		/// collection when <paramref name="remove"/> is set; null if there is none.
		/// </summary>
		public static UIElement ExtractExistingElement( UIElementsCollection elements, Type type, bool remove )
		{
			if ( null == elements )
				return null;

			for ( int i = 0; i < elements.Count; i++ )
			{
				UIElement element = elements[i];

				if ( null != element && element.GetType() == type )
				{
					if ( remove )
						elements.RemoveAt( i );

					return element;
				}
			}

			return null;
		}

		#endregion Child elements

		#region Contexts and tree queries

		/// <summary>The context of <paramref name="type"/> held by this element or, failing that, by its parents.</summary>
		public object GetContext( Type type )
		{
			return this.GetContext( type, true );
		}

		/// <summary>
		/// The <see cref="PrimaryContext"/> if it is a <paramref name="type"/>; else, when
		/// <paramref name="checkParentElementContexts"/> is set, the parent's; else null.
		/// </summary>
		public virtual object GetContext( Type type, bool checkParentElementContexts )
		{
			if ( null != this.primaryContext && null != type && type.IsInstanceOfType( this.primaryContext ) )
				return this.primaryContext;

			if ( checkParentElementContexts && null != this.parent )
				return this.parent.GetContext( type, true );

			return null;
		}

		/// <summary>The nearest element of <paramref name="type"/> (or derived), starting with this element itself, then its parents.</summary>
		public UIElement GetAncestor( Type type )
		{
			for ( UIElement element = this; null != element; element = element.parent )
			{
				if ( type.IsInstanceOfType( element ) )
					return element;
			}

			return null;
		}

		/// <summary>The first descendant of <paramref name="type"/>, depth first; null if none.</summary>
		public UIElement GetDescendant( Type type )
		{
			return this.GetDescendant( type, (object[])null );
		}

		/// <summary>The first descendant of <paramref name="type"/> whose context is <paramref name="context"/>.</summary>
		public UIElement GetDescendant( Type type, object context )
		{
			return this.GetDescendant( type, null != context ? new object[] { context } : null );
		}

		/// <summary>The first descendant of <paramref name="type"/> that has every one of <paramref name="contexts"/>.</summary>
		public UIElement GetDescendant( Type type, object[] contexts )
		{
			this.EnsureVerified();

			return this.FindDescendant( type, contexts );
		}

		private UIElement FindDescendant( Type type, object[] contexts )
		{
			if ( null == this.childElementsCollection )
				return null;

			for ( int i = 0; i < this.childElementsCollection.Count; i++ )
			{
				UIElement child = this.childElementsCollection[i];

				if ( type.IsInstanceOfType( child ) && child.HasContexts( contexts ) )
					return child;

				UIElement found = child.FindDescendant( type, contexts );

				if ( null != found )
					return found;
			}

			return null;
		}

		private bool HasContexts( object[] contexts )
		{
			if ( null == contexts )
				return true;

			foreach ( object context in contexts )
			{
				if ( null == context )
					continue;

				if ( ! object.Equals( this.primaryContext, context ) &&
					! object.Equals( this.GetContext( context.GetType(), true ), context ) )
					return false;
			}

			return true;
		}

		/// <summary>
		/// The deepest element under <paramref name="point"/> (control client coordinates), searching later children first and
		/// only inside elements that contain the point; null if this element does not contain it.
		/// </summary>
		public UIElement ElementFromPoint( Point point )
		{
			this.EnsureVerified();

			return this.HitTest( point );
		}

		private UIElement HitTest( Point point )
		{
			if ( ! this.rect.Contains( point ) )
				return null;

			if ( null != this.childElementsCollection )
			{
				for ( int i = this.childElementsCollection.Count - 1; i >= 0; i-- )
				{
					UIElement hit = this.childElementsCollection[i].HitTest( point );

					if ( null != hit )
						return hit;
				}
			}

			return this;
		}

		/// <summary>Whether <paramref name="point"/> lies in <see cref="Rect"/>.</summary>
		public bool Contains( Point point )
		{
			return this.rect.Contains( point );
		}

		#endregion Contexts and tree queries

		#region Drawing

		/// <summary>Repaints the element's rectangle on the hosting control.</summary>
		public void Invalidate( bool invalidateChildren )
		{
			Control control = this.Control;

			if ( null != control && ! control.IsDisposed && this.rect.Width > 0 && this.rect.Height > 0 )
				control.Invalidate( this.rect );
		}

		/// <summary>
		/// Supplies the requested appearance properties and clears their flags. The base passes the request to the parent;
		/// the top element answers the colours with the hosting control's.
		/// </summary>
		protected virtual void InitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			if ( null != this.parent )
			{
				this.parent.InitAppearance( ref appearance, ref requestedProps );
				return;
			}

			Control control = this.Control;

			if ( null == control )
				return;

			if ( 0 != ( requestedProps & AppearancePropFlags.BackColor ) )
			{
				appearance.BackColor = control.BackColor;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}

			if ( 0 != ( requestedProps & AppearancePropFlags.ForeColor ) )
			{
				appearance.ForeColor = control.ForeColor;
				requestedProps &= ~AppearancePropFlags.ForeColor;
			}
		}

		/// <summary>Fills the element's back colour.</summary>
		protected virtual void DrawBackColor( ref UIElementDrawParams drawParams )
		{
			drawParams.DrawBackColor( this.rect );
		}

		/// <summary>Draws what lies on the element's background (text, glyphs); the base draws nothing.</summary>
		protected virtual void DrawForeground( ref UIElementDrawParams drawParams )
		{
		}

		/// <summary>Draws the element and its children, at their <see cref="Rect"/>s, into <paramref name="graphics"/>.</summary>
		public void Draw( Graphics graphics, Rectangle invalidRectangle, bool doubleBuffer, AlphaBlendMode alphaBlendMode )
		{
			this.Draw( graphics, invalidRectangle, doubleBuffer, alphaBlendMode, false );
		}

		/// <summary>Draws the element and its children, at their <see cref="Rect"/>s, into <paramref name="graphics"/>.</summary>
		public void Draw( Graphics graphics, Rectangle invalidRectangle, bool doubleBuffer, AlphaBlendMode alphaBlendMode, bool forceDrawAsFocused )
		{
			this.EnsureVerified();
			this.DrawElement( graphics, invalidRectangle );
		}

		private void DrawElement( Graphics graphics, Rectangle invalidRectangle )
		{
			if ( this.rect.Width <= 0 || this.rect.Height <= 0 || ! this.rect.IntersectsWith( invalidRectangle ) )
				return;

			AppearanceData appearance = new AppearanceData();
			AppearancePropFlags requestedProps = AppearancePropFlags.BackColor | AppearancePropFlags.ForeColor |
				AppearancePropFlags.FontData | AppearancePropFlags.TextHAlign | AppearancePropFlags.TextVAlign;

			this.InitAppearance( ref appearance, ref requestedProps );

			UIElementDrawParams drawParams = new UIElementDrawParams( this, graphics, appearance, invalidRectangle );

			if ( this.DrawsBackColor )
				this.DrawBackColor( ref drawParams );

			DrawUtility.DrawBorder( graphics, this.BorderStyle, this.BorderSides, this.rect );

			this.DrawForeground( ref drawParams );

			if ( ! this.HasChildElements )
				return;

			GraphicsState state = null;

			if ( this.ClipChildren )
			{
				state = graphics.Save();
				graphics.IntersectClip( this.RectInsideBorders );
			}

			try
			{
				for ( int i = 0; i < this.childElementsCollection.Count; i++ )
					this.childElementsCollection[i].DrawElement( graphics, invalidRectangle );
			}
			finally
			{
				if ( null != state )
					graphics.Restore( state );
			}
		}

		#endregion Drawing

		#region Mouse

		/// <summary>
		/// A button was pressed over the element. Return true when handled (the press then goes no further up the parents);
		/// set <paramref name="captureMouseForElement"/> to the element that is to get the following moves and the release.
		/// </summary>
		protected virtual bool OnMouseDown( MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement )
		{
			return false;
		}

		/// <summary>The mouse moved while the element holds the capture.</summary>
		protected virtual void OnMouseMove( MouseEventArgs e )
		{
		}

		/// <summary>A button was released while the element holds the capture; return true when handled.</summary>
		protected virtual bool OnMouseUp( MouseEventArgs e )
		{
			return false;
		}

		/// <summary>The control was double-clicked.</summary>
		protected virtual void OnDoubleClick( bool adjustableArea )
		{
		}

		/// <summary>The element lost the capture other than by a release.</summary>
		protected virtual void OnCaptureAborted()
		{
		}

		internal bool RaiseMouseDown( MouseEventArgs e, ref UIElement captureMouseForElement )
		{
			return this.OnMouseDown( e, false, ref captureMouseForElement );
		}

		internal void RaiseMouseMove( MouseEventArgs e )
		{
			this.OnMouseMove( e );
		}

		internal bool RaiseMouseUp( MouseEventArgs e )
		{
			return this.OnMouseUp( e );
		}

		internal void RaiseCaptureAborted()
		{
			this.OnCaptureAborted();
		}

		#endregion Mouse

		#region Dispose

		/// <summary>Releases the element (once).</summary>
		public void Dispose()
		{
			if ( this.disposed )
				return;

			this.disposed = true;
			this.OnDispose();
		}

		/// <summary>Called once when the element is disposed.</summary>
		protected virtual void OnDispose()
		{
		}

		#endregion Dispose
	}
}

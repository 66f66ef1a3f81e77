// Stand-in for the vendor library's UIElementBorderWidths, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// The widths, in pixels, of the four sides of an element's border.
	/// </summary>
	public struct UIElementBorderWidths
	{
		private readonly int left;
		private readonly int top;
		private readonly int right;
		private readonly int bottom;

		internal UIElementBorderWidths( int left, int top, int right, int bottom )
		{
			this.left	= left;
			this.top	= top;
			this.right	= right;
			this.bottom	= bottom;
		}

		/// <summary>Width of the left side.</summary>
		public int Left { get { return this.left; } }

		/// <summary>Width of the top side.</summary>
		public int Top { get { return this.top; } }

		/// <summary>Width of the right side.</summary>
		public int Right { get { return this.right; } }

		/// <summary>Width of the bottom side.</summary>
		public int Bottom { get { return this.bottom; } }
	}
}

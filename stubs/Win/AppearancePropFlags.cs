// Stand-in for the vendor library's AppearancePropFlags, written from this code's calls.
using System;

namespace Infragistics.Win
{
	/// <summary>
	/// The appearance properties an element is asked to supply in <see cref="UIElement"/>'s InitAppearance.
	/// A flag is cleared once the property has been supplied.
	/// </summary>
	[Flags]
	public enum AppearancePropFlags
	{
		/// <summary>The back colour.</summary>
		BackColor	= 0x01,
		/// <summary>The text colour.</summary>
		ForeColor	= 0x02,
		/// <summary>The font settings.</summary>
		FontData	= 0x04,
		/// <summary>The horizontal text alignment.</summary>
		TextHAlign	= 0x08,
		/// <summary>The vertical text alignment.</summary>
		TextVAlign	= 0x10
	}
}

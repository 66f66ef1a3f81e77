// Stand-in for the vendor library's IToolTipItem, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// Supplies the tool tip of the element it is assigned to (<see cref="UIElement.ToolTipItem"/>).
	/// </summary>
	public interface IToolTipItem
	{
		/// <summary>Fills in and returns the tool tip for <paramref name="element"/>.</summary>
		ToolTipInfo GetToolTipInfo( Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfo );
	}
}

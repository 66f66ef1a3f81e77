// Stand-in for the vendor library's PropertyCategories, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Categories of layout properties to copy; the code only passes (PropertyCategories)(-1), all of them.
	/// </summary>
	[Flags]
	public enum PropertyCategories
	{
	}
}

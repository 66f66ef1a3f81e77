// Stand-in for the vendor library's XPThemes, written from this code's calls.
using System;

namespace Infragistics.Win
{
	/// <summary>
	/// Theme-change notification. The stand-in has no theme source, so ThemeChanged is never raised.
	/// </summary>
	public static class XPThemes
	{
		public static event EventHandler ThemeChanged;
	}
}

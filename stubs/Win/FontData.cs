// Stand-in for the vendor library's FontData, written from this code's calls.
using System;

namespace Infragistics.Win
{
	/// <summary>
	/// Font settings of an appearance. BoldAsString reads and writes the same setting as Bold.
	/// </summary>
	public class FontData
	{
		/// <summary>The size in points; zero or less keeps the base font's size.</summary>
		public float SizeInPoints { get; set; }

		/// <summary>Whether the font is bold; Default keeps the base font's weight.</summary>
		public DefaultableBoolean Bold { get; set; }

		public string BoldAsString
		{
			get { return this.Bold.ToString(); }
			set { this.Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
		}
	}
}

// Stand-in for the vendor library's FontData, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// Font settings of an appearance; unset values leave the base font as it is.
	/// </summary>
	public class FontData
	{
		/// <summary>The size in points; zero or less keeps the base font's size.</summary>
		public float SizeInPoints { get; set; }

		/// <summary>Whether the font is bold; Default keeps the base font's weight.</summary>
		public DefaultableBoolean Bold { get; set; }
	}
}

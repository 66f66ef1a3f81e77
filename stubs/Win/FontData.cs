// Stand-in for the vendor library's FontData, written from this code's calls.
using System;

namespace Infragistics.Win
{
	/// <summary>
	/// Font settings of an appearance. BoldAsString reads and writes the same setting as Bold.
	/// </summary>
	public class FontData
	{
		public DefaultableBoolean Bold { get; set; }

		public string BoldAsString
		{
			get { return this.Bold.ToString(); }
			set { this.Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
		}
	}
}

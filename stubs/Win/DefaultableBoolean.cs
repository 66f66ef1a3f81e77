// Stand-in for the vendor library's DefaultableBoolean, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// A boolean setting that may be left to its default.
	/// </summary>
	public enum DefaultableBoolean
	{
		/// <summary>Not set: the default applies.</summary>
		Default,
		/// <summary>True.</summary>
		True,
		/// <summary>False.</summary>
		False
	}
}

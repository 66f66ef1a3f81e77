// Stand-in for the vendor library's AlphaBlendMode, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// How translucent colours are drawn. The stand-in draws every colour as given, whatever the mode.
	/// </summary>
	public enum AlphaBlendMode
	{
		/// <summary>Blending as the system does it.</summary>
		Optimized,
		/// <summary>No blending.</summary>
		Disabled
	}
}

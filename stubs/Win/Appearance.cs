// Stand-in for the vendor library's Appearance, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// A set of appearance settings.
	/// </summary>
	public class Appearance
	{
		/// <summary>The image: an <see cref="System.Drawing.Image"/>, or an index into an image list.</summary>
		public object Image { get; set; }
	}
}

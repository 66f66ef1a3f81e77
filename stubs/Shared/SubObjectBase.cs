// Stand-in for the vendor library's SubObjectBase, written from this code's calls.
namespace Infragistics.Shared
{
	/// <summary>Base of the controls' sub-objects; holds the Tag every derived object shares.</summary>
	public class SubObjectBase
	{
		public object Tag { get; set; }
	}
}

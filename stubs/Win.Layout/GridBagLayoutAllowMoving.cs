// Stand-in for the vendor library's GridBagLayoutAllowMoving, written from this code's calls.
namespace Infragistics.Win.Layout
{
	/// <summary>Which origins of a grid-bag item the user may change by moving it.</summary>
	public enum GridBagLayoutAllowMoving
	{
		Default,
		None,
		AllowAll,
		AllowOriginXChange,
		AllowOriginYChange
	}
}

// Stand-in for the vendor library's GridBagLayoutAllowSpanSizing, written from this code's calls.
namespace Infragistics.Win.Layout
{
	/// <summary>Which spans of a grid-bag item the user may change.</summary>
	public enum GridBagLayoutAllowSpanSizing
	{
		Default,
		None,
		AllowAll,
		AllowSpanXChange,
		AllowSpanYChange
	}
}

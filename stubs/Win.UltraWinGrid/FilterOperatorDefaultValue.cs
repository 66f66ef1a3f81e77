// Stand-in for the vendor library's FilterOperatorDefaultValue, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The operator the filter row starts with.</summary>
	public enum FilterOperatorDefaultValue
	{
		Default,
		Equals,
		NotEquals,
		LessThan,
		LessThanOrEqualTo,
		GreaterThan,
		GreaterThanOrEqualTo,
		Like,
		Match,
		NotLike,
		DoesNotMatch,
		StartsWith,
		DoesNotStartWith,
		EndsWith,
		DoesNotEndWith,
		Contains,
		DoesNotContain
	}
}

// Stand-in for the vendor library's FilterEvaluationTrigger, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>When the filter row applies its filter.</summary>
	public enum FilterEvaluationTrigger
	{
		Default,
		OnCellValueChange,
		OnLeaveCell,
		OnLeaveRow,
		OnEnterKey,
		OnEnterKeyOrLeaveCell,
		OnEnterKeyOrLeaveRow
	}
}

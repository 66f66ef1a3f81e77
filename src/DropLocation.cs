namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The side of a target column on which a dragged column is dropped.
	/// </summary>
	internal enum DropLocation
	{
		/// <summary>Before the target, in its layout row.</summary>
		Left,

		/// <summary>After the target, in its layout row.</summary>
		Right,

		/// <summary>Above the target, in its layout column.</summary>
		Top,

		/// <summary>Below the target, in its layout column.</summary>
		Bottom
	}
}

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Identifies where a layout picker takes its layout from.
	/// </summary>
	internal enum LayoutSource
	{
		/// <summary>
		/// No layout source option is picked.
		/// </summary>
		None,

		/// <summary>
		/// The grid's current display layout.
		/// </summary>
		DisplayLayout,

		/// <summary>
		/// An entry of the grid's layouts collection.
		/// </summary>
		LayoutsCollection,

		/// <summary>
		/// A layout file.
		/// </summary>
		LayoutFile
	}
}

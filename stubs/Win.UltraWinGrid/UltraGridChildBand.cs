// Stand-in for the vendor library's UltraGridChildBand, written from this code's calls.
namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The rows of one child band under a row.</summary>
	public class UltraGridChildBand
	{
		private RowsCollection rows;

		internal UltraGridChildBand(RowsCollection rows)
		{
			this.rows = rows;
		}

		public RowsCollection Rows
		{
			get { return this.rows; }
		}
	}
}

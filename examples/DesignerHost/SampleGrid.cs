using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace DesignerHost
{
	/// <summary>
	/// Makes the sample grid the pages work on: a grid bound to a small data set of two related tables
	/// (Customers and their Orders), with two named entries in its layouts collection. The Customers band is in
	/// row-layout mode, with its Phone column hidden; the Orders band is not.
	/// </summary>
	internal static class SampleGrid
	{
		internal static UltraGrid Create()
		{
			DataSet data = new DataSet("Sample");
			DataTable customers = data.Tables.Add("Customers");
			customers.Columns.Add("CustomerID", typeof(int));
			customers.Columns.Add("CompanyName", typeof(string));
			customers.Columns.Add("City", typeof(string));
			customers.Columns.Add("Phone", typeof(string));
			customers.Rows.Add(1, "Alfreds Futterkiste", "Berlin", "030-0074321");
			customers.Rows.Add(2, "Bon app'", "Marseille", "91.24.45.40");
			customers.Rows.Add(3, "Island Trading", "Cowes", "(198) 555-8888");

			DataTable orders = data.Tables.Add("Orders");
			orders.Columns.Add("OrderID", typeof(int));
			orders.Columns.Add("CustomerID", typeof(int));
			orders.Columns.Add("OrderDate", typeof(DateTime));
			orders.Columns.Add("Amount", typeof(decimal));
			orders.Rows.Add(10248, 1, new DateTime(2024, 7, 4), 440m);
			orders.Rows.Add(10249, 1, new DateTime(2024, 7, 5), 1863.4m);
			orders.Rows.Add(10250, 2, new DateTime(2024, 7, 8), 1552.6m);
			orders.Rows.Add(10251, 3, new DateTime(2024, 7, 8), 654.06m);

			data.Relations.Add("CustomerOrders", customers.Columns["CustomerID"], orders.Columns["CustomerID"]);

			UltraGrid grid = new UltraGrid();
			grid.Name = "sampleGrid";
			grid.SetDataBinding(data, "Customers");
			grid.DisplayLayout.Bands[0].UseRowLayout = true;
			grid.DisplayLayout.Bands[0].Columns["Phone"].Hidden = true;
			grid.Layouts.Add("Compact");
			grid.Layouts.Add("Detailed");
			return grid;
		}
	}
}

using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace DesignerHost
{
	/// <summary>
	/// Makes the sample grid the pages work on: a grid bound to a small data set of two related tables
	/// (Customers and their Orders), with two named entries in its layouts collection.
	/// </summary>
	internal static class SampleGrid
	{
		internal static UltraGrid Create()
		{
			DataSet data = new DataSet("Sample");

			DataTable customers = data.Tables.Add("Customers");
			customers.Columns.Add("CustomerID", typeof(int));
			customers.Columns.Add("Name", typeof(string));
			customers.Columns.Add("City", typeof(string));
			customers.Rows.Add(1, "Alfreds", "Berlin");
			customers.Rows.Add(2, "Bottom-Dollar", "Tsawassen");
			customers.Rows.Add(3, "Chop-suey", "Bern");

			DataTable orders = data.Tables.Add("Orders");
			orders.Columns.Add("OrderID", typeof(int));
			orders.Columns.Add("CustomerID", typeof(int));
			orders.Columns.Add("OrderDate", typeof(DateTime));
			orders.Columns.Add("Amount", typeof(decimal));
			orders.Rows.Add(10, 1, new DateTime(2024, 1, 5), 120.50m);
			orders.Rows.Add(11, 1, new DateTime(2024, 2, 9), 80.00m);
			orders.Rows.Add(12, 2, new DateTime(2024, 3, 1), 42.75m);
			orders.Rows.Add(13, 3, new DateTime(2024, 3, 14), 310.00m);

			data.Relations.Add("CustomerOrders", customers.Columns["CustomerID"], orders.Columns["CustomerID"]);

			UltraGrid grid = new UltraGrid();
			grid.Name = "sampleGrid";
			grid.DataSource = data;
			grid.DataMember = "Customers";
			grid.Layouts.Add("Compact");
			grid.Layouts.Add("Detailed");
			return grid;
		}
	}
}

// Stand-in for the vendor library's UltraGridBase, written from this code's calls.
// The grid's drawing of data rows is a renderer and is not rebuilt here (see UltraGrid).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The grid control's object model: a display layout whose bands and columns are built from the bound data
	/// (a DataSet member, a DataTable or any list), and a PropertyChanged notification naming the changed
	/// object and property.
	/// </summary>
	public class UltraGridBase : Control
	{
		private UltraGridLayout displayLayout;
		private readonly LayoutsCollection layouts = new LayoutsCollection();
		private object dataSource;
		private string dataMember;

		public UltraGridBase()
		{
			this.displayLayout = new UltraGridLayout(this);
		}

		/// <summary>Raised after a property of the layout, its override, a band or a header changed.</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		public UltraGridLayout DisplayLayout
		{
			get { return this.displayLayout; }
		}

		public LayoutsCollection Layouts
		{
			get { return this.layouts; }
		}

		public object DataSource
		{
			get { return this.dataSource; }
		}

		public string DataMember
		{
			get { return this.dataMember; }
		}

		/// <summary>
		/// Binds the grid to a list of the data source and builds the bands: the root band from the list's
		/// properties, a child band (and a chaptered column) for each property that is itself a list, such as a
		/// DataSet relation. The grid's BindingContext is used, or a new one while the grid has none.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.dataSource = dataSource;
			this.dataMember = dataMember;
			this.displayLayout.Bands.Clear();
			if (dataSource == null)
				return;

			BindingContext context = this.BindingContext != null ? this.BindingContext : new BindingContext();
			BindingManagerBase manager = context[dataSource, dataMember == null ? "" : dataMember];
			object list = manager is CurrencyManager ? (object)((CurrencyManager)manager).List : dataSource;
			string key = string.IsNullOrEmpty(dataMember) ? ListBindingHelper.GetListName(list, null) : dataMember.Substring(dataMember.LastIndexOf('.') + 1);
			this.AddBand(list, key, null, new PropertyDescriptor[0]);
		}

		private void AddBand(object list, string key, UltraGridBand parentBand, PropertyDescriptor[] listAccessors)
		{
			UltraGridBand band = new UltraGridBand(this.displayLayout, key, parentBand);
			this.displayLayout.Bands.Add(band);

			foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(list, listAccessors))
			{
				bool isChaptered = typeof(IList).IsAssignableFrom(property.PropertyType);
				band.Columns.Add(new UltraGridColumn(band, property.Name, property.DisplayName, isChaptered));
				if (isChaptered)
				{
					PropertyDescriptor[] childAccessors = new PropertyDescriptor[listAccessors.Length + 1];
					listAccessors.CopyTo(childAccessors, 0);
					childAccessors[listAccessors.Length] = property;
					this.AddBand(list, property.Name, band, childAccessors);
				}
			}
		}

		internal void NotifyPropChange(object source, PropertyIds propId)
		{
			this.Invalidate();
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(new PropChangeInfo(source, propId)));
		}
	}
}

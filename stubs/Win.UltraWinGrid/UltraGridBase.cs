// Stand-in for the vendor library's UltraGridBase, written from this code's calls.
// The grid's drawing of data rows is a renderer and is not rebuilt here (see UltraGrid).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The grid control's object model: a display layout whose bands and columns are built from the bound data
	/// (a DataSet member, a DataTable or any list), and a PropertyChanged notification naming the changed
	/// object and property. For a design page it hands out the grid-bag managers of a band's row layout.
	/// </summary>
	public class UltraGridBase : Control, IGridDesignInfo
	{
		private UltraGridLayout displayLayout;
		private readonly LayoutsCollection layouts = new LayoutsCollection();
		private object dataSource;
		private string dataMember;
		private IList boundList;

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

		/// <summary>The rows of the root band, made from the bound list.</summary>
		public RowsCollection Rows
		{
			get { return new RowsCollection(this.displayLayout.Bands.Count > 0 ? this.displayLayout.Bands[0] : null, this.boundList); }
		}

		/// <summary>This grid has no scroll regions to split; the active ones are none.</summary>
		public object ActiveRowScrollRegion
		{
			get { return null; }
		}

		public object ActiveColScrollRegion
		{
			get { return null; }
		}

		bool IGridDesignInfo.DesignMode
		{
			set { }
		}

		GridBagLayoutManager IGridDesignInfo.GetCellAreaGridBagLayoutManager(UltraGridBand band)
		{
			return band.CreateCellAreaLayoutManager();
		}

		GridBagLayoutManager IGridDesignInfo.GetHeaderAreaGridBagLayoutManager(UltraGridBand band)
		{
			return band.CreateHeaderAreaLayoutManager();
		}

		void IGridDesignInfo.EnsureColScrollRegionMetricsInitialized()
		{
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
			this.boundList = null;
			if (dataSource == null)
				return;

			BindingContext context = this.BindingContext != null ? this.BindingContext : new BindingContext();
			BindingManagerBase manager = context[dataSource, dataMember == null ? "" : dataMember];
			object list = manager is CurrencyManager ? ((CurrencyManager)manager).List : dataSource;
			this.boundList = list as IList;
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
				band.Columns.Add(new UltraGridColumn(band, property, isChaptered));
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

// Stand-in for the vendor library's UltraGridLayout, written from this code's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A grid layout: a grid's display layout (stored settings, the override and the bands built from the bound
	/// data; a change is reported through the owning grid's PropertyChanged), an entry of its layouts collection
	/// (with a key) or a layout loaded from a file. Save writes the layout in this stand-in's own text format: a
	/// header line, then one "path=value" line for each public read/write setting of a simple type (string,
	/// number, bool, enum, Color) of the layout and of the vendor-namespace objects its get-only properties
	/// return. Load reads that format back and throws for anything else.
	/// </summary>
	public class UltraGridLayout
	{
		private const string FileHeader = "GridDesign stand-in grid layout, version 1";
		private const int MaxDepth = 4;

		private UltraGridBase grid;
		private UltraGridOverride @override;
		private BandsCollection bands = new BandsCollection();
		private GroupByBox groupByBox;
		private AddNewBox addNewBox;
		private bool useFixedHeaders;
		private bool autoFitColumns;
		private ViewStyleBand viewStyleBand;
		private ScrollBounds scrollBounds;
		private ScrollStyle scrollStyle;
		private int maxRowScrollRegions;
		private int maxColScrollRegions;

		public UltraGridLayout()
		{
			this.Key = string.Empty;
			this.@override = new UltraGridOverride(this);
			this.groupByBox = new GroupByBox(this);
			this.addNewBox = new AddNewBox(this);
		}

		internal UltraGridLayout(UltraGridBase grid) : this()
		{
			this.grid = grid;
		}

		/// <summary>
		/// The layout's name in the grid's layouts collection.
		/// </summary>
		public string Key { get; internal set; }


		/// <summary>The grid the layout belongs to.</summary>
		public UltraGridBase Grid
		{
			get { return this.grid; }
		}

		public UltraGridOverride Override
		{
			get { return this.@override; }
		}

		/// <summary>The layout always has its override.</summary>
		public bool HasOverride
		{
			get { return this.@override != null; }
		}

		public BandsCollection Bands
		{
			get { return this.bands; }
		}

		public GroupByBox GroupByBox
		{
			get { return this.groupByBox; }
		}

		public AddNewBox AddNewBox
		{
			get { return this.addNewBox; }
		}

		public bool UseFixedHeaders
		{
			get { return this.useFixedHeaders; }
			set { this.Set(ref this.useFixedHeaders, value, PropertyIds.UseFixedHeaders); }
		}

		public bool AutoFitColumns
		{
			get { return this.autoFitColumns; }
			set { this.Set(ref this.autoFitColumns, value, PropertyIds.AutoFitColumns); }
		}

		public ViewStyleBand ViewStyleBand
		{
			get { return this.viewStyleBand; }
			set { this.Set(ref this.viewStyleBand, value, PropertyIds.ViewStyleBand); }
		}

		public ScrollBounds ScrollBounds
		{
			get { return this.scrollBounds; }
			set { this.Set(ref this.scrollBounds, value, PropertyIds.ScrollBounds); }
		}

		public ScrollStyle ScrollStyle
		{
			get { return this.scrollStyle; }
			set { this.Set(ref this.scrollStyle, value, PropertyIds.ScrollStyle); }
		}

		/// <summary>How many row scroll regions the user may split the grid into; 0 (the default) sets no limit.</summary>
		public int MaxRowScrollRegions
		{
			get { return this.maxRowScrollRegions; }
			set { this.Set(ref this.maxRowScrollRegions, value, PropertyIds.MaxRowScrollRegions); }
		}

		/// <summary>How many column scroll regions the user may split the grid into; 0 (the default) sets no limit.</summary>
		public int MaxColScrollRegions
		{
			get { return this.maxColScrollRegions; }
			set { this.Set(ref this.maxColScrollRegions, value, PropertyIds.MaxColScrollRegions); }
		}

		public void ResetMaxRowScrollRegions()
		{
			this.MaxRowScrollRegions = 0;
		}

		public void ResetMaxColScrollRegions()
		{
			this.MaxColScrollRegions = 0;
		}

		internal void NotifyPropChange(object source, PropertyIds propId)
		{
			if (this.grid != null)
				this.grid.NotifyPropChange(source, propId);
		}

		private void Set<T>(ref T field, T value, PropertyIds propId)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			this.NotifyPropChange(this, propId);
		}

		public void Save(Stream stream)
		{
			StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
			writer.WriteLine(FileHeader);
			UltraGridLayout.WriteSettings(writer, this, string.Empty, 0);
			writer.Flush();
		}

		public void Load(Stream stream)
		{
			StreamReader reader = new StreamReader(stream, new UTF8Encoding(false), false);
			if (reader.ReadLine() != FileHeader)
				throw new FormatException("The stream does not hold a grid layout.");

			for (string line; (line = reader.ReadLine()) != null; )
			{
				int equals = line.IndexOf('=');
				if (equals <= 0)
					throw new FormatException("Not a grid layout line: " + line);
				UltraGridLayout.ReadSetting(this, line.Substring(0, equals).Split('.'), 0, Uri.UnescapeDataString(line.Substring(equals + 1)));
			}
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// The key: a combo that lists layouts shows their names.
		/// </summary>
		public override string ToString()
		{
			return this.Key;
		}

		private static bool IsSetting(PropertyInfo property)
		{
			Type type = property.PropertyType;
			return property.GetSetMethod() != null && property.GetIndexParameters().Length == 0
				&& (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Color));
		}

		private static bool IsSettingsObject(PropertyInfo property)
		{
			Type type = property.PropertyType;
			return property.GetSetMethod() == null && property.GetIndexParameters().Length == 0 && type.IsClass
				&& type.Namespace != null && type.Namespace.StartsWith("Infragistics.")
				&& !typeof(IEnumerable).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type);
		}

		private static void WriteSettings(TextWriter writer, object target, string prefix, int depth)
		{
			foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetGetMethod() == null)
					continue;

				if (UltraGridLayout.IsSetting(property))
				{
					object value = property.GetValue(target, null);
					if (value != null)
					{
						string text = TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(value);
						writer.WriteLine(prefix + property.Name + "=" + Uri.EscapeDataString(text));
					}
				}
				else if (depth < MaxDepth && UltraGridLayout.IsSettingsObject(property))
				{
					object value = property.GetValue(target, null);
					if (value != null)
						UltraGridLayout.WriteSettings(writer, value, prefix + property.Name + ".", depth + 1);
				}
			}
		}

		private static void ReadSetting(object target, string[] path, int index, string text)
		{
			// A setting this layout does not have (any more) is skipped.
			PropertyInfo property = target.GetType().GetProperty(path[index], BindingFlags.Public | BindingFlags.Instance);
			if (property == null)
				return;

			if (index == path.Length - 1)
			{
				if (UltraGridLayout.IsSetting(property))
					property.SetValue(target, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(text), null);
			}
			else if (UltraGridLayout.IsSettingsObject(property))
			{
				object value = property.GetValue(target, null);
				if (value != null)
					UltraGridLayout.ReadSetting(value, path, index + 1, text);
			}
		}
	}
}

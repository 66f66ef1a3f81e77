// Stand-in for the vendor library's UltraGridLayout, written from this code's calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A grid layout: a grid's display layout, an entry of its layouts collection (with a key) or a
	/// layout loaded from a file. Save writes the layout in this stand-in's own text format: a header
	/// line, then one "path=value" line for each public read/write setting of a simple type (string,
	/// number, bool, enum, Color) of the layout and of the vendor-namespace objects its get-only
	/// properties return. Load reads that format back and throws for anything else.
	/// </summary>
	public class UltraGridLayout : IDisposable
	{
		private const string FileHeader = "GridDesign stand-in grid layout, version 1";
		private const int MaxDepth = 4;

		public UltraGridLayout()
		{
			this.Key = string.Empty;
		}

		/// <summary>
		/// The layout's name in the grid's layouts collection.
		/// </summary>
		public string Key { get; internal set; }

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

using System;
using System.Globalization;
using System.Resources;

namespace Infragistics.Shared
{
	/// <summary>
	/// The library's string table: the texts of the design pages, read from the embedded
	/// Infragistics.Shared.SR.resources (built from SR.restext).
	/// </summary>
	internal sealed class SR
	{
		#region Private members

		private static ResourceManager resources = new ResourceManager( typeof( SR ) );

		#endregion

		private SR()
		{
		}

		#region GetString

		/// <summary>
		/// The text stored under the name.
		/// </summary>
		public static string GetString( string name )
		{
			return SR.resources.GetString( name, CultureInfo.CurrentUICulture );
		}

		/// <summary>
		/// The text stored under the name, with its {0}... placeholders filled from args.
		/// </summary>
		public static string GetString( string name, params object[] args )
		{
			return String.Format( CultureInfo.CurrentCulture, SR.GetString( name ), args );
		}

		#endregion // GetString
	}
}

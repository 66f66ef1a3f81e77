// Stand-in for the vendor library's toolbar settings, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Settings of a toolbar. The stand-in's toolbars stay docked at the top and cannot be customized.
	/// </summary>
	public class ToolbarSettings
	{
		/// <summary>Whether the user may customize the toolbar.</summary>
		public DefaultableBoolean AllowCustomize { get; set; }

		/// <summary>Whether it may dock at the bottom.</summary>
		public DefaultableBoolean AllowDockBottom { get; set; }

		/// <summary>Whether it may dock at the left.</summary>
		public DefaultableBoolean AllowDockLeft { get; set; }

		/// <summary>Whether it may dock at the right.</summary>
		public DefaultableBoolean AllowDockRight { get; set; }

		/// <summary>Whether it may dock at the top.</summary>
		public DefaultableBoolean AllowDockTop { get; set; }

		/// <summary>Whether it may float.</summary>
		public DefaultableBoolean AllowFloating { get; set; }

		/// <summary>Whether it fills its row.</summary>
		public DefaultableBoolean FillEntireRow { get; set; }

		/// <summary>The look of its grab handle.</summary>
		public GrabHandleStyle GrabHandleStyle { get; set; }
	}
}

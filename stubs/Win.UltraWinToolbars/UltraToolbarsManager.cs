// Stand-in for the vendor library's UltraToolbarsManager, written from this code's calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Holds the toolbars and the tools (one per key, with the shared properties) shown by its
	/// <see cref="UltraToolbarsDockArea"/>s, and raises <see cref="ToolClick"/> when a tool is clicked.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private readonly UltraToolbarsCollection toolbars = new UltraToolbarsCollection();
		private readonly ToolsCollection tools = new ToolsCollection();

		/// <summary>Creates the manager in <paramref name="container"/>.</summary>
		public UltraToolbarsManager( IContainer container )
		{
			if ( null != container )
				container.Add( this );
		}

		/// <summary>Flags of the designer.</summary>
		public int DesignerFlags { get; set; }

		/// <summary>The control whose dock areas show the toolbars.</summary>
		public Control DockWithinContainer { get; set; }

		/// <summary>The colour drawn transparent in tool images.</summary>
		public Color ImageTransparentColor { get; set; }

		/// <summary>Which customizations the user may make at run time.</summary>
		public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }

		/// <summary>The delay before full menus show.</summary>
		public int ShowFullMenusDelay { get; set; }

		/// <summary>The look of the toolbars.</summary>
		public ToolbarStyle Style { get; set; }

		/// <summary>The toolbars.</summary>
		public UltraToolbarsCollection Toolbars { get { return this.toolbars; } }

		/// <summary>The tools, one per key.</summary>
		public ToolsCollection Tools { get { return this.tools; } }

		/// <summary>Raised when a tool is clicked; a state button is already toggled.</summary>
		public event ToolClickEventHandler ToolClick;

		/// <summary>The manager's tool of <paramref name="instance"/>'s key, or the instance if the manager has none.</summary>
		internal ToolBase RootTool( ToolBase instance )
		{
			ToolBase tool = this.tools[instance.Key];

			return null != tool ? tool : instance;
		}

		internal void ClickTool( ToolBase instance )
		{
			ToolBase tool = this.RootTool( instance );

			tool.OnClick();

			if ( null != this.ToolClick )
				this.ToolClick( this, new ToolClickEventArgs( tool ) );
		}

		/// <summary>Starts the designer's initialization.</summary>
		public void BeginInit()
		{
		}

		/// <summary>Ends the designer's initialization and shows the toolbars.</summary>
		public void EndInit()
		{
			if ( null == this.DockWithinContainer )
				return;

			foreach ( Control control in this.DockWithinContainer.Controls )
			{
				if ( control is UltraToolbarsDockArea )
					control.PerformLayout();
			}
		}
	}
}

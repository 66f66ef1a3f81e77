/*
 * Holds the data behind a designer page's feature tree and shows the selected feature's title and
 * description in two labels. The nested holder classes are stored as node tags, and NodeInfo
 * carries each node's description and whether it is a value node. When a node is selected, the
 * title comes from the nearest ancestor that is not a value node, while the description comes from
 * the selected node itself. DirtyStateChanged stores its subscribers in a private handler field
 * that OnChange invokes, and a theme handler recolors the description label.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Layout;

#endregion //Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	#region FeaturePickerPageControl Class

	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
	{
		#region Nested Data Structures

		/// <summary>
		/// Tag object for tree nodes; IsValueNode marks a node that AfterSelect skips over when it
		/// looks for the title.
		/// </summary>
		private class NodeInfo
		{
			private string description	= string.Empty;
			private object nodeData		= null;
			private bool isValueNode	= false;

			internal NodeInfo( string description, object nodeData, bool isValueNode )
			{
				this.description = description;
				this.nodeData    = nodeData;
				this.isValueNode = isValueNode;
			}

			internal string Description
			{
				get 
				{
					return this.description;
				}
				set
				{
					this.description = value; 
				}
			}
			
			internal bool IsValueNode
			{
				get 
				{
					return this.isValueNode;
				}
				set
				{
					this.isValueNode = value; 
				}
			}

			internal object NodeData
			{
				get 
				{
					return this.nodeData;
				}
				set
				{
					this.nodeData = value; 
				}
			}
		}
		
		private class BandInfo
		{
			private int bandIndex		= -1;

			internal BandInfo( int bandIndex )
			{
				this.bandIndex       = bandIndex;
			}

			internal int BandIndex
			{
				get { return this.bandIndex; }
				set { this.bandIndex = value; }
			}
		}

		/// <summary>
		/// Locates a column by two indexes; both are set by the constructor and can be changed
		/// later.
		/// </summary>
		private class ColumnInfo
		{
			private int bandIndex		= -1;
			private int columnIndex	    = -1;

			internal ColumnInfo( int bandIndex, int columnIndex )
			{
				this.bandIndex   = bandIndex;
				this.columnIndex = columnIndex;
			}

			internal int BandIndex
			{
				get { return this.bandIndex; }
				set { this.bandIndex = value; }
			}
			
			internal int ColumnIndex
			{
				get { return this.columnIndex; }
				set { this.columnIndex = value; }
			}
		}

		#endregion // Nested Data Structures

		#region Methods

		private void treeFeatures_AfterSelect( object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e ) 
		{ 
			// Only the first new selection is used; an empty selection leaves both labels
			// unchanged.
			if ( 0 < e.NewSelections.Count )
			{
				UltraTreeNode newNode = e.NewSelections[0];

				NodeInfo ni = newNode.Tag as NodeInfo;

				// Climbs while the current node is a value node and has a parent, so the title is
				// the nearest non-value node or the root. Example: a value node whose parent is
				// also a value node under a feature node climbs twice and shows the feature node's
				// text.
				while( null != newNode.Parent &&
					     true == ni.IsValueNode  )
				{
					newNode = newNode.Parent;
					ni = newNode.Tag as NodeInfo;
				}
				
				this.lblFeatureDescriptionTitle.Text = newNode.Text;

				// The description is read from the node actually selected, not the one the title
				// came from, so a value node shows its own text.
				ni = e.NewSelections[0].Tag as NodeInfo;
				
				if ( null != ni )
					this.lblFeatureDescription.Text = ni.Description;	
			}
		}

		#endregion Methods
        
		#region Events

		/// <summary>
		/// Subscribers are kept in dirtyStateChangedHandler, the field OnChange reads.
		/// </summary>
		public event System.EventHandler DirtyStateChanged
		{
			add { this.dirtyStateChangedHandler += value; }
			remove { this.dirtyStateChangedHandler -= value; }
		}

		/// <summary>
		/// Raises DirtyStateChanged, which marks the page dirty for its host.
		/// </summary>
		private void OnChange( EventArgs e )
		{
			if ( null != this.dirtyStateChangedHandler )
				this.dirtyStateChangedHandler( this, e );
		}

		#endregion Events
		
		#region Constants

		/// <summary>
		/// Subkey path built by appending a fixed segment to the designer dialog's key.
		/// </summary>
		private static readonly string FEATUREPICKER_REG_KEY =          
			UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\FeaturePickerPage";

		#endregion

		#region Theme

		/// <summary>
		/// Recolors the description label from the Office 2003 palette each time the theme changes.
		/// </summary>
		private void OnThemeChanged(object sender, EventArgs e)
		{
			this.lblFeatureDescription.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
		}

		#endregion // Theme
	}

	#endregion //FeaturePickerPageControl Class
}

namespace Infragistics.Win.UltraWinGrid.Design
{
    using System;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;

    internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Runs a queued layout change: captures band node expansion, syncs the preview grid, and
		/// rebuilds or refreshes the feature tree. The dirty-event flag is set back to true on
		/// every call, even when nothing was pending.
		/// </summary>
		private void OnPropertyChangedDeferred()
		{
			if ( this.deferredOnPropertyChangedPending )
			{			
				// Cleared before the work starts, so the sync runs once for each pending change.
				this.deferredOnPropertyChangedPending = false;

				if ( !this.ignorePreviewGridPropertyChangedEvent && !this.inHostInitialize && Utility.DoesGridHaveDataStructure(this.gridTemp) )
				{
					// Remember the state of the treeview nodes before syncing with the db.
					//
					bool[] cardViewBandNodesExpanded = new bool[ this.gridTemp.DisplayLayout.Bands.Count ];
					// Card view nodes are only kept for UltraGrid; for other grid types this array
					// stays all false and is never used.
					if ( this.typeOfGridBeingDesigned == typeof(UltraGrid) )
						this.GetBandNodesExpandedStatus( this.treeFeatures.GetNodeByKey( FEATURENODE_CARDVIEW ).Nodes, cardViewBandNodesExpanded );
					bool[] fixedHeaderBandNodesExpanded = new bool[ this.gridTemp.DisplayLayout.Bands.Count ];
					this.GetBandNodesExpandedStatus( this.treeFeatures.GetNodeByKey( FEATURENODE_FIXEDHEADERS ).Nodes, fixedHeaderBandNodesExpanded );

					// Taken before the layout copy below, so it compares the structures as they
					// were before syncing.
					bool gridDataStructuresAreEquivalent = this.GetGridDataStructuresAreEquivalent( this.gridTemp, this.gridPreviewFeatures );

					// Sync up the tree with the underlying DB.
					Utility.CopyDisplayLayout( this.gridPreviewFeatures, this.gridTemp, (PropertyCategories)(-1) );

					// Added fireDirtyStateChangedInOnPropertyChangedDeferred flag. The deferredOnPropertyChangedPending
					// flag doesn't tell you whether the deferred change occurred because of changes made in
					// the designer dialog or outside. The fireDirtyStateChangedInOnPropertyChangedDeferred
					// helps us with that. If a change was made in the designer dlg, then we need to fire
					// the DirtyStateChanged event when the OnPropertyChangedDeferred gets called. That's
					// the purpose of this flag.
					//
					// ----------------------------------------------------------------------------------
					if ( this.fireDirtyStateChangedInOnPropertyChangedDeferred )
						this.dirtyStateChangedHandler( this, EventArgs.Empty );
					// ----------------------------------------------------------------------------------

					if ( !gridDataStructuresAreEquivalent )
					{
						// Update the ui for the tree.
						//
						this.treeFeatures.BeginUpdate();
						// Events stay off from here until the rebuild finishes, so adding nodes
						// and setting check states doesn't run the tree's handlers.
						this.treeFeatures.EventManager.AllEventsEnabled = false;

						if ( this.typeOfGridBeingDesigned == typeof(UltraGrid) )
						{
							this.UpdateCardViewBandNodes( this.gridTemp );
							// Clear() in the rebuild dropped the old nodes, so their expanded
							// state is put back from the captured array.
							this.SetBandNodesExpandedStatus(  this.treeFeatures.GetNodeByKey( FEATURENODE_CARDVIEW ).Nodes, cardViewBandNodesExpanded );
						}

						this.UpdateFixedHeaderBandNodes( this.gridTemp );
						this.SetBandNodesExpandedStatus( this.treeFeatures.GetNodeByKey( FEATURENODE_FIXEDHEADERS ).Nodes, fixedHeaderBandNodesExpanded );

						this.treeFeatures.EventManager.AllEventsEnabled = true;
						this.treeFeatures.EndUpdate();
					}
					else
					{
						// In case they changed the fixed state of any of the columns, we need to update the tree.
						//
						UltraTreeNode fixedHeaderPB = this.treeFeatures.GetNodeByKey( FEATURENODE_FIXEDHEADERS );
						// Only direct children are visited here; UpdateFixedHeaderColumnNodes
						// recurses into nested band nodes itself.
						if ( fixedHeaderPB != null )
						{
							// Iterate over all the children collection in the tree and 
							// call UpdateFixedHeaderColumnNodes on the band nodes.
							//
							UltraTreeNode node;
							for ( NodeEnumerator e = fixedHeaderPB.Nodes.GetEnumerator( ); e.MoveNext( ); )
							{
								node = e.Current;

								// Tag is cast straight to NodeInfo, so every child node must carry
								// one or this throws.
								if ( null != node && ( ( NodeInfo )node.Tag ).NodeData is BandInfo )
									UpdateFixedHeaderColumnNodes( node );
							}							
						}
					}
				}
			}

            // Added fireDirtyStateChangedInOnPropertyChangedDeferred flag. The deferredOnPropertyChangedPending
            // flag doesn't tell you whether the deferred change occurred because of changes made in
            // the designer dialog or outside. The fireDirtyStateChangedInOnPropertyChangedDeferred
            // helps us with that. If a change was made in the designer dlg, then we need to fire
            // the DirtyStateChanged event when the OnPropertyChangedDeferred gets called. That's
            // the purpose of this flag.
            // NOTE: This needs to be executed even if deferredOnPropertyChangedPending is false since
            // HostInitialize (while initializing the tree) calls this method and inHostInitialize
            // flag may be false.
            //
            this.fireDirtyStateChangedInOnPropertyChangedDeferred = true;
        }

        

        /// <summary>
        /// Sets the band nodes expanded status.
        /// </summary>
        /// <param name="nodes">Band nodes are nested as children of the parent band.</param>
        /// <param name="expandedBands">Array of booleans indexed by band indeces if the i'th entry is 
        /// true, that means the band node at the i'th index should be expanded.</param>
        private void SetBandNodesExpandedStatus( TreeNodesCollection nodes, bool[] expandedBands )
        {
            UltraTreeNode node;

            // Loop through all the nodes.
            //
            for ( NodeEnumerator e = nodes.GetEnumerator( ); e.MoveNext( ); )
            {
                node = e.Current;

                if ( null != node )
                {
                    if ( ( ( NodeInfo )node.Tag ).NodeData is BandInfo )
                    {
                        BandInfo bi = ( ( NodeInfo )node.Tag ).NodeData as BandInfo;                        
						
                        // Restores only band nodes, recursing through band nodes alone; children
                        // of other node kinds are not visited.
                        if ( null != bi )
                            node.Expanded = expandedBands[ bi.BandIndex ];

                        SetBandNodesExpandedStatus( node.Nodes, expandedBands );
                    }
                }
            }            
        }        

        /// <summary>
        /// A missing key is ignored.
        /// </summary>
        private void SetNodeCheckedState( string nodeKey, bool checkState )
        {
            UltraTreeNode node = this.treeFeatures.GetNodeByKey( nodeKey );            
                            
            if ( null != node )
                node.CheckedState = Utility.CheckStateFromBool( checkState );
        }

        /// <summary>
        /// Updates the card view bands node by building a new band node tree.
        /// </summary>
        /// <param name="grid">Grid to create the tree for.</param>
        private void UpdateCardViewBandNodes( UltraGridBase grid )
        {
            UltraTreeNode cardViewPB = this.treeFeatures.GetNodeByKey( FEATURENODE_CARDVIEW );            
                            
            // We have already inited the pb node in InitCardViewPropertyBag.
            //
            if ( null != cardViewPB )
            {
                cardViewPB.Nodes.Clear( );

                // With fewer than two bands there is no hierarchy, only a single check box for
                // band 0. Bands[0] still requires at least one band.
                if ( grid.DisplayLayout.Bands.Count < 2  )
                {
                    UltraTreeNode node = cardViewPB.Nodes.Add( "A1_0",SR.GetString("FeaturePicker_Node_CardView_Active") );                                    
                    node.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_CardView_Active"), new BandInfo( 0 ), true);
					node.Override.NodeStyle = NodeStyle.CheckBox;
                    node.CheckedState = Utility.CheckStateFromBool( grid.DisplayLayout.Bands[ 0 ].CardView );
                    return;
                }

                // Build the nested band heirarchy for this grid, tree. Start with the top band.
                //
                this.AddCardViewFeatureNodeForBand( cardViewPB.Nodes, grid.DisplayLayout.Bands[ 0 ] );
            }
        }

        /// <summary>
        /// Updates the fixed header bands node by building a new band node tree.
        /// </summary>
        /// <param name="grid">Grid to create the tree for.</param>
        private void UpdateFixedHeaderBandNodes( UltraGridBase grid )
        {
            UltraTreeNode fixedHeaderPB = this.treeFeatures.GetNodeByKey( FEATURENODE_FIXEDHEADERS );            
                            
            // We have already inited the pb node in InitFixedHeaderPropertyBag.
            //
            if ( null != fixedHeaderPB )
            {
                // Snapshot of the children, so removing nodes in the loop doesn't disturb the
                // iteration.
                object[] allNodes = fixedHeaderPB.Nodes.All;
                foreach ( UltraTreeNode node in allNodes )
				{
					if ( node == null )
						continue;

					// Only band nodes are removed; the other children of the fixed header node
					// stay in place, unlike the card view node, which is fully cleared.
					if ( ( ( NodeInfo )node.Tag ).NodeData is FeaturePickerPageControl.BandInfo )
						fixedHeaderPB.Nodes.Remove( node );
				}

                // Build the nested band heirarchy for this grid, tree. Start with the top band.
                //
                if ( Utility.DoesGridHaveDataStructure(grid ))
                    this.AddFixedHeaderFeatureNodeForBand( fixedHeaderPB.Nodes, grid.DisplayLayout.Bands[ 0 ] );
            }
        }

        /// <summary>
        /// Updates/syncs the fixed header column nodes with the bound grid.
        /// </summary>
        private void UpdateFixedHeaderColumnNodes( UltraTreeNode bandNode )
        {
            {
                for ( NodeEnumerator e = bandNode.Nodes.GetEnumerator( ); e.MoveNext( ); )
                {
                    UltraTreeNode node = e.Current;

                    if ( null != node )
                    {
                        BandInfo bi = ( ( NodeInfo )node.Tag ).NodeData as BandInfo;

                        // Nested band nodes are refreshed recursively before their own column
                        // nodes are handled.
                        if ( null != bi )
                            this.UpdateFixedHeaderColumnNodes( node );

                        ColumnInfo ci = ( ( NodeInfo )node.Tag ).NodeData as ColumnInfo;

                        if ( null != ci )
                        {
                            // If the band or column index no longer exists in gridTemp, the
                            // exception is swallowed and the node keeps its previous check state.
                            try
                            {
								// Get the column off the gridTemp instead of gridPreviewFeatures.
								//
                                node.CheckedState = Utility.CheckStateFromBool( this.gridTemp.DisplayLayout.Bands[ci.BandIndex].Columns[ci.ColumnIndex].Header.Fixed );
                            }
                            catch { }
                        }
                    }
                }
            }
        }
    }
}

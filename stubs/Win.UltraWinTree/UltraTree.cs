// Stand-in for the vendor library's UltraTree, written from this code's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// A self-drawn tree with check-box and option-button nodes. A click on a node selects it (AfterSelect);
	/// a click on its glyph checks it (AfterCheck): a check box toggles, an option button becomes checked and
	/// unchecks its option siblings; a node without a style, or a disabled one (or one below a disabled node), does not change. A click on the
	/// plus/minus box, or a double click, expands or collapses a node. GetNodeByKey finds a node on any level.
	/// Moving the mouse onto a node's line raises MouseEnterElement with the line's element (and MouseLeaveElement when
	/// it leaves); the tool tip an element is then given is shown.
	/// </summary>
	public class UltraTree : ScrollableControl, ISupportInitialize
	{
		private const int Indent = 18;
		private const int GlyphSize = 13;

		private TreeNodesCollection nodes;
		private NodeLevelOverridesCollection nodeLevelOverrides = new NodeLevelOverridesCollection();
		private TreeEventManager eventManager = new TreeEventManager();
		private Dictionary<string, UltraTreeNode> nodesByKey = new Dictionary<string, UltraTreeNode>();
		private List<UltraTreeNode> selectedNodes = new List<UltraTreeNode>();
		private int updateCount;
		private UltraTreeColumnSettings columnSettings = new UltraTreeColumnSettings();
		private TreeNodeUIElement hotElement;
		private System.Windows.Forms.ToolTip toolTip;

		public UltraTree()
		{
			this.nodes = new TreeNodesCollection(this, null);
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.UserPaint | ControlStyles.Selectable, true);
			this.BackColor = SystemColors.Window;
			this.AutoScroll = true;
		}

		public event AfterNodeSelectEventHandler AfterSelect;
		public event AfterNodeChangedEventHandler AfterCheck;
		public event UIElementEventHandler MouseEnterElement;
		public event UIElementEventHandler MouseLeaveElement;

		public UltraTreeColumnSettings ColumnSettings
		{
			get { return this.columnSettings; }
		}

		/// <summary>The settings of the whole tree, stored.</summary>
		public Override Override { get; set; }

		public TreeNodesCollection Nodes
		{
			get { return this.nodes; }
		}

		public NodeLevelOverridesCollection NodeLevelOverrides
		{
			get { return this.nodeLevelOverrides; }
		}

		public TreeEventManager EventManager
		{
			get { return this.eventManager; }
		}

		/// <summary>
		/// Gives a fresh copy each time, and it holds at most one node because SelectNode clears
		/// the list before adding; the library's tree can hold several selected nodes when its
		/// selection type allows multiple selection.
		/// </summary>
		public SelectedNodesCollection SelectedNodes
		{
			get { return new SelectedNodesCollection(new List<UltraTreeNode>(this.selectedNodes)); }
		}

		public bool HideSelection { get; set; }

		/// <summary>
		/// Stored only: OnPaint draws no images for nodes, whereas the library's tree draws node
		/// images taken from this list by the index set in an appearance.
		/// </summary>
		public ImageList ImageList { get; set; }

		/// <summary>The node with the key, on any level, or null.</summary>
		public UltraTreeNode GetNodeByKey(string key)
		{
			UltraTreeNode node;
			return this.nodesByKey.TryGetValue(key, out node) ? node : null;
		}

		public void BeginUpdate()
		{
			this.updateCount++;
		}

		public void EndUpdate()
		{
			this.updateCount--;
			this.OnNodesChanged();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		#region Node bookkeeping

		internal UltraTreeNode SelectedNode
		{
			get { return this.selectedNodes.Count > 0 ? this.selectedNodes[0] : null; }
		}

		internal void RegisterNode(UltraTreeNode node)
		{
			this.nodesByKey.Add(node.Key, node);
		}

		internal void UnregisterNode(UltraTreeNode node)
		{
			foreach (UltraTreeNode child in node.Nodes.Items)
				this.UnregisterNode(child);
			this.nodesByKey.Remove(node.Key);
			this.selectedNodes.Remove(node);
		}

		internal void OnAfterCheck(UltraTreeNode node)
		{
			this.Invalidate();
			if (this.eventManager.AllEventsEnabled && this.AfterCheck != null)
				this.AfterCheck(this, new NodeEventArgs(node));
		}

		internal void SelectNode(UltraTreeNode node)
		{
			this.selectedNodes.Clear();
			this.selectedNodes.Add(node);
			this.Invalidate();
			if (this.eventManager.AllEventsEnabled && this.AfterSelect != null)
				this.AfterSelect(this, new SelectEventArgs(this.SelectedNodes));
		}

		// Sizes the scrollable area to the visible rows and repaints; done once the handle exists.
		internal void OnNodesChanged()
		{
			if (this.updateCount > 0 || !this.IsHandleCreated)
				return;
			int width = 0, height = 0;
			using (Font bold = new Font(this.Font, FontStyle.Bold))
			{
				foreach (KeyValuePair<UltraTreeNode, Rectangle> row in this.GetRows())
				{
					width = System.Math.Max(width, this.GetTextRect(row.Key, row.Value, bold).Right + 4);
					height = row.Value.Bottom;
				}
			}
			this.AutoScrollMinSize = new Size(width, height);
			this.Invalidate();
		}

		#endregion Node bookkeeping

		#region Drawing and mouse

		private int RowHeight
		{
			get { return this.Font.Height + 4; }
		}

		// The visible nodes (root nodes and the children of expanded nodes) with their row rectangles,
		// in content coordinates.
		private List<KeyValuePair<UltraTreeNode, Rectangle>> GetRows()
		{
			List<KeyValuePair<UltraTreeNode, Rectangle>> rows = new List<KeyValuePair<UltraTreeNode, Rectangle>>();
			int y = 0;
			this.AddRows(this.nodes, 0, rows, ref y);
			return rows;
		}

		private void AddRows(TreeNodesCollection collection, int level, List<KeyValuePair<UltraTreeNode, Rectangle>> rows, ref int y)
		{
			Override levelOverride;
			int spacing = this.nodeLevelOverrides.TryGet(level, out levelOverride) ? levelOverride.NodeSpacingBefore : 0;
			foreach (UltraTreeNode node in collection.Items)
			{
				y += spacing;
				rows.Add(new KeyValuePair<UltraTreeNode, Rectangle>(node, new Rectangle(4 + level * Indent, y, 0, this.RowHeight)));
				y += this.RowHeight;
				if (node.Expanded)
					this.AddRows(node.Nodes, level + 1, rows, ref y);
			}
		}

		private static Rectangle ExpanderRect(Rectangle row)
		{
			return new Rectangle(row.X, row.Y + (row.Height - 9) / 2, 9, 9);
		}

		private static Rectangle GlyphRect(Rectangle row)
		{
			return new Rectangle(row.X + 14, row.Y + (row.Height - GlyphSize) / 2, GlyphSize, GlyphSize);
		}

		private Rectangle GetTextRect(UltraTreeNode node, Rectangle row, Font bold)
		{
			int x = row.X + 14;
			if (node.Override.NodeStyle == NodeStyle.CheckBox || node.Override.NodeStyle == NodeStyle.OptionButton)
				x += GlyphSize + 4;
			Font font = node.Override.NodeAppearance.FontData.Bold == DefaultableBoolean.True ? bold : this.Font;
			return new Rectangle(x, row.Y, TextRenderer.MeasureText(node.Text, font).Width + 2, row.Height);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
			using (Font bold = new Font(this.Font, FontStyle.Bold))
			{
				foreach (KeyValuePair<UltraTreeNode, Rectangle> row in this.GetRows())
				{
					UltraTreeNode node = row.Key;
					Rectangle rect = row.Value;
					if (node.Nodes.Count > 0)
					{
						Rectangle box = ExpanderRect(rect);
						g.DrawRectangle(SystemPens.ControlDark, box);
						g.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + 4, box.X + 6, box.Y + 4);
						if (!node.Expanded)
							g.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Y + 6);
					}

					NodeStyle style = node.Override.NodeStyle;
					if (style == NodeStyle.CheckBox || style == NodeStyle.OptionButton)
					{
						ButtonState state = (node.CheckedState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal)
							| (node.IsEnabledInTree ? 0 : ButtonState.Inactive);
						if (style == NodeStyle.CheckBox)
							ControlPaint.DrawCheckBox(g, GlyphRect(rect), state | ButtonState.Flat);
						else
							ControlPaint.DrawRadioButton(g, GlyphRect(rect), state | ButtonState.Flat);
					}

					Font font = node.Override.NodeAppearance.FontData.Bold == DefaultableBoolean.True ? bold : this.Font;
					Rectangle textRect = this.GetTextRect(node, rect, bold);
					Color fore = node.IsEnabledInTree ? this.ForeColor : SystemColors.GrayText;
					if (node.Selected && (this.Focused || !this.HideSelection))
					{
						g.FillRectangle(SystemBrushes.Highlight, textRect);
						fore = SystemColors.HighlightText;
					}
					TextRenderer.DrawText(g, node.Text, font, textRect, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
				}
			}
		}

		/// <summary>
		/// Selecting, checking and expanding respond only to the left mouse button here, and the
		/// stub handles no keys, unlike the library's tree, which can also be navigated with the
		/// arrow keys.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			Point p = new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y);
			foreach (KeyValuePair<UltraTreeNode, Rectangle> row in this.GetRows())
			{
				UltraTreeNode node = row.Key;
				if (p.Y < row.Value.Y || p.Y >= row.Value.Bottom || e.Button != MouseButtons.Left)
					continue;
				if (node.Nodes.Count > 0 && p.X >= row.Value.X && p.X < row.Value.X + 14)
				{
					node.Expanded = !node.Expanded;
					return;
				}
				node.Selected = true;
				Rectangle glyph = GlyphRect(row.Value);
				if (p.X >= glyph.X && p.X < glyph.Right + 2 && node.IsEnabledInTree)
				{
					if (node.Override.NodeStyle == NodeStyle.CheckBox)
						node.CheckedState = node.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
					else if (node.Override.NodeStyle == NodeStyle.OptionButton)
						node.CheckedState = CheckState.Checked;
				}
				return;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			UltraTreeNode hotNode = null;
			int y = e.Y - this.AutoScrollPosition.Y;
			foreach (KeyValuePair<UltraTreeNode, Rectangle> row in this.GetRows())
			{
				if (y >= row.Value.Y && y < row.Value.Bottom)
					hotNode = row.Key;
			}
			if (this.hotElement != null && this.hotElement.Node == hotNode)
				return;
			this.LeaveHotElement();
			if (hotNode == null)
				return;
			this.hotElement = new TreeNodeUIElement(hotNode);
			if (this.MouseEnterElement != null)
				this.MouseEnterElement(this, new UIElementEventArgs(this.hotElement));
			if (this.hotElement.ToolTipItem != null)
			{
				ToolTipInfo info = this.hotElement.ToolTipItem.GetToolTipInfo(e.Location, this.hotElement, null, new ToolTipInfo());
				if (this.toolTip == null)
					this.toolTip = new System.Windows.Forms.ToolTip();
				this.toolTip.SetToolTip(this, info == null ? null : info.ToolTipText);
			}
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			this.LeaveHotElement();
		}

		private void LeaveHotElement()
		{
			if (this.hotElement == null)
				return;
			TreeNodeUIElement element = this.hotElement;
			this.hotElement = null;
			if (this.toolTip != null)
				this.toolTip.SetToolTip(this, null);
			if (this.MouseLeaveElement != null)
				this.MouseLeaveElement(this, new UIElementEventArgs(element));
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			UltraTreeNode node = this.SelectedNode;
			if (node != null && node.Nodes.Count > 0)
				node.Expanded = !node.Expanded;
		}

		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			this.OnNodesChanged();
		}

		protected override void OnGotFocus(System.EventArgs e)
		{
			base.OnGotFocus(e);
			this.Invalidate();
		}

		protected override void OnLostFocus(System.EventArgs e)
		{
			base.OnLostFocus(e);
			this.Invalidate();
		}

		#endregion Drawing and mouse
	}
}

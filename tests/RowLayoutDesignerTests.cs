/*
 * Tests the row-layout designer dialog on a band of the sample grid. Each test opens the dialog,
 * shown at the screen's corner, and reaches its child controls by name through FeaturePickerTests'
 * Find. It works them by calling their handlers directly or through reflection, then checks both
 * the band's properties and the UI elements the layout area draws. Modal prompts are answered by a
 * timer that runs while the button's click is still inside the modal loop. Some tests delete the
 * registry key under which the dialog keeps its pane arrangement between openings, so that every
 * run starts from the same panes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Xunit;
using static GridDesign.Tests.FeaturePickerTests;

namespace GridDesign.Tests
{
	public class RowLayoutDesignerTests
	{
		#region Helpers

		// Opens the designer on a band of the sample grid as the example's main window does, shown so the page loads
		// (at the screen's corner, so the points the pointer is put on are on the screen).
		internal static RowLayoutDesignerDialog Open(UltraGridBand band)
		{
			RowLayoutDesignerDialog dialog = new RowLayoutDesignerDialog(band);
			// Manual start position is needed for Location to be honoured; otherwise the dialog
			// picks its own place and the pointer points computed from its client area could fall
			// off the screen.
			dialog.StartPosition = FormStartPosition.Manual;
			dialog.Location = Point.Empty;
			dialog.Show();
			// Show only queues the page's loading work; pumping here lets it run, so callers can
			// read elements and controls right after Open returns.
			Pump();
			return dialog;
		}

		internal static RowLayoutPageControl Page(RowLayoutDesignerDialog dialog)
		{
			return Find<RowLayoutPageControl>(dialog, "rowLayoutPage");
		}

		internal static RowLayoutGridControl GridControl(RowLayoutDesignerDialog dialog)
		{
			// The layout area is nested inside the column list control of the page, not a direct
			// child of the dialog.
			return Page(dialog).RowLayoutDesignerColumnListControl.RowLayoutGridControl;
		}

		internal static Rectangle Rect(RowLayoutDesignerDialog dialog, Type elementType, object context)
		{
			// The context picks which element of that type is wanted, such as a column for a cell
			// or a header for a label; null asks for the first such element.
			UIElement element = GridControl(dialog).MainElement.GetDescendant(elementType, context);
			// Returns an empty rectangle when nothing is drawn for the context, as for a hidden
			// column, so callers can test IsEmpty instead of null.
			return element == null ? Rectangle.Empty : element.Rect;
		}

		private static Point Origin(UltraGridColumn column)
		{
			// Resolved values are used because OriginX itself can read -1 after a reset, as the
			// save/load scenario checks, while the resolved origin is where the layout really puts
			// the column.
			return new Point(column.RowLayoutColumnInfo.OriginXResolved, column.RowLayoutColumnInfo.OriginYResolved);
		}

		private static void Check(RowLayoutDesignerDialog dialog, string key)
		{
			// Setting the node's state is enough for the band to change; the tests read the band
			// right after it without pumping.
			Find<UltraTree>(dialog, "treeLayoutDesignOptions").GetNodeByKey(key).CheckedState = CheckState.Checked;
		}

		private static bool IsChecked(RowLayoutDesignerDialog dialog, string key)
		{
			return Find<UltraTree>(dialog, "treeLayoutDesignOptions").GetNodeByKey(key).CheckedState == CheckState.Checked;
		}

		internal static string[] ListedColumns(RowLayoutDesignerDialog dialog)
		{
			ListBox list = Page(dialog).RowLayoutDesignerColumnListControl.ListBox;
			string[] items = new string[list.Items.Count];
			for (int i = 0; i < items.Length; i++)
				items[i] = list.Items[i].ToString();
			return items;
		}

		// Clicks a button whose handler opens a modal window, and answers that window with its button showing answerText.
		private static bool ClickAndAnswer(Button button, string answerText, Action<Form> fill)
		{
			bool answered = false;
			Timer timer = new Timer();
			// A tick every 50 ms can still fire while button.PerformClick is blocked, because the
			// modal window's own message loop dispatches timer messages.
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// Non-modal forms, the designer itself among them, are skipped; only the
					// window the click opened is answered.
					if (!form.Modal)
						continue;
					// Stopped before fill and the click, so no later tick can re-enter while that
					// window is still closing.
					timer.Stop();
					answered = true;
					if (fill != null)
						fill(form);
					foreach (Control control in Flatten(form))
					{
						// Mnemonic ampersands are stripped before comparing, so a button shown as
						// "&Yes" matches "Yes".
						if (control is Button && control.Text.Replace("&", "") == answerText)
						{
							((Button)control).PerformClick();
							return;
						}
					}
				}
			};
			timer.Start();
			// Returns only after the modal window closes; if none opened, it returns at once and
			// answered stays false, which is how tests assert that no prompt appeared.
			button.PerformClick();
			timer.Dispose();
			Pump();
			return answered;
		}

		private static Control[] Flatten(Control parent)
		{
			System.Collections.Generic.List<Control> list = new System.Collections.Generic.List<Control>();
			foreach (Control child in parent.Controls)
			{
				list.Add(child);
				// Depth-first, each control before its own children, so buttons nested in panels
				// or group boxes are found too.
				list.AddRange(Flatten(child));
			}
			return list.ToArray();
		}

		// Opens the layout area's context menu with the pointer at clientPoint, as a right click there does.
		private static ContextMenu PopupAt(RowLayoutDesignerDialog dialog, Point clientPoint)
		{
			// The pointer is moved first because the menu's popup handling reads the pointer's
			// position to decide which items apply: column items over a header, band items over
			// empty space.
			Cursor.Position = GridControl(dialog).PointToScreen(clientPoint);
			ContextMenu menu = Page(dialog).RowLayoutControlContextMenu;
			// OnPopup is protected, so it is called by reflection; this raises the Popup event
			// without showing the menu on the screen.
			typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { EventArgs.Empty });
			return menu;
		}

		private static MenuItem Item(Menu menu, string srKey)
		{
			foreach (MenuItem item in menu.MenuItems)
			{
				// Items are matched by their localized text, so the same resource key works in any
				// language; submenus are searched by calling Item again on the returned item.
				if (item.Text == SR.GetString(srKey))
					return item;
			}
			return null;
		}

		private static Point Center(Rectangle rect)
		{
			// Integer division rounds down; for example a rectangle at (10,20) of size 31×15 gives
			// (25,27).
			return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
		}

		// A point of the layout area below and right of the band's row, where there is no header or cell.
		private static Point EmptySpace(RowLayoutDesignerDialog dialog)
		{
			// A null context returns the band's one row element.
			Rectangle row = Rect(dialog, typeof(DesignerRowUIElement), null);
			return new Point(row.Right + 20, row.Bottom + 20);
		}

		#endregion // Helpers

		#region Scenarios

		[Fact]
		public void OpeningShowsEachVisibleColumnWhereTheLayoutPutsItAndListsTheHiddenOnes()
		{
			UltraGrid grid = SampleGrid.Create();
			UltraGridBand band = grid.DisplayLayout.Bands[0];
			// City is hidden before opening, and CompanyName is moved to origin (0,2) with a 2×2
			// span, directly under CustomerID's default (0,0).
			band.Columns["City"].Hidden = true;
			band.Columns["CompanyName"].RowLayoutColumnInfo.Initialize(0, 2, 2, 2);
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// Labels in the header area above the row, cells in the row, each where its column's origin puts it.
				Rectangle idHeader = Rect(dialog, typeof(HeaderUIElement), band.Columns["CustomerID"].Header);
				Rectangle idCell = Rect(dialog, typeof(CellUIElement), band.Columns["CustomerID"]);
				Rectangle nameCell = Rect(dialog, typeof(CellUIElement), band.Columns["CompanyName"]);
				Assert.False(idHeader.IsEmpty || idCell.IsEmpty || nameCell.IsEmpty);
				Assert.True(idHeader.Bottom <= idCell.Top);
				Assert.Equal(idCell.X, nameCell.X);
				// Equal left edges, and a shared edge between CustomerID's bottom and
				// CompanyName's top, show that the origin (0,2) was drawn one span below (0,0).
				Assert.Equal(idCell.Bottom, nameCell.Top);
				Assert.Null(GridControl(dialog).MainElement.GetDescendant(typeof(CellUIElement), band.Columns["City"]));

				// Phone is already hidden in the sample grid, so it is listed together with City,
				// in the band's column order.
				Assert.Equal(new[] { "City", "Phone" }, ListedColumns(dialog));
				// The first column is selected, its layout info shown in the Column Settings pane.
				Assert.Same(band.Columns["CustomerID"].RowLayoutColumnInfo, Find<PropertyGrid>(dialog, "propertyGridRowLayoutColumnInfo").SelectedObject);
				// The tree is checked from the band's settings when the dialog opens, before
				// anything is clicked.
				Assert.True(IsChecked(dialog, "A1") && !IsChecked(dialog, "A2") && IsChecked(dialog, "H1"));
			}

			// A band that is not in row-layout mode shows the message instead.
			using (RowLayoutDesignerDialog dialog = Open(grid.DisplayLayout.Bands[1]))
			{
				UIElement label = GridControl(dialog).MainElement.ChildElements[0];
				Assert.IsType<LabelUIElement>(label);
				// The band's key appears quoted in the message.
				Assert.Contains("'CustomerOrders'", ((LabelUIElement)label).Text);
			}
		}

		[Fact]
		public void EachOptionOfTheTreeWritesTheBand()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				Check(dialog, "A1_1");
				// Each check writes the band synchronously, so the property can be asserted on the
				// very next line.
				Assert.Equal(RowLayoutLabelStyle.WithCellData, band.RowLayoutLabelStyle);
				// The labels now sit with their cells, in the row.
				UIElement header = GridControl(dialog).MainElement.GetDescendant(typeof(HeaderUIElement), band.Columns[0].Header);
				Assert.NotNull(header.GetAncestor(typeof(RowCellAreaUIElement)));

				Check(dialog, "B4");
				Assert.Equal(LabelPosition.Left, band.RowLayoutLabelPosition);
				Check(dialog, "C5");
				Assert.Equal(RowLayoutSizing.Free, band.Override.AllowRowLayoutLabelSizing);
				Check(dialog, "D3");
				Assert.Equal(RowLayoutSizing.Horizontal, band.Override.AllowRowLayoutCellSizing);
				Check(dialog, "E4");
				Assert.Equal(Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowSpanXChange, band.Override.AllowRowLayoutLabelSpanSizing);
				Check(dialog, "F5");
				Assert.Equal(Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowSpanYChange, band.Override.AllowRowLayoutCellSpanSizing);
				Check(dialog, "G2");
				Assert.Equal(Infragistics.Win.Layout.GridBagLayoutAllowMoving.None, band.Override.AllowRowLayoutColMoving);
				Check(dialog, "I3");
				Assert.Equal(RowSelectorHeaderStyle.ExtendFirstColumn, band.Override.RowSelectorHeaderStyle);
				Check(dialog, "H3");
				Assert.Equal(DefaultableBoolean.False, band.Override.RowSelectors);
				// With row selectors turned off, the resolved selector width drops to zero as
				// well.
				Assert.Equal(0, band.RowSelectorWidthResolved);

				// A2 comes before A2_2: card view is switched on first, then the card style is
				// chosen under it.
				Check(dialog, "A2");
				Check(dialog, "A2_2");
				Assert.True(band.CardView);
				Assert.Equal(CardStyle.MergedLabels, band.CardSettings.Style);
				Assert.NotNull(GridControl(dialog).MainElement.GetDescendant(typeof(DesignerCardAreaUIElement)));
			}
		}

		[Fact]
		public void ArrangeColumnsLaysTheVisibleColumnsOutInNLogicalColumns()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// With 2 logical columns and each column spanning 2 units, origins step by 2, so
				// the third visible column wraps to the next row: (0,0), (2,0), (0,2).
				Find<NumericUpDown>(dialog, "numericUpDownColumns").Value = 2;
				Find<UltraButton>(dialog, "cmdReflowLayout").PerformClick();
				Pump();

				Assert.Equal(new Point(0, 0), Origin(band.Columns["CustomerID"]));
				Assert.Equal(new Point(2, 0), Origin(band.Columns["CompanyName"]));
				Assert.Equal(new Point(0, 2), Origin(band.Columns["City"]));
				Rectangle idCell = Rect(dialog, typeof(CellUIElement), band.Columns["CustomerID"]);
				Assert.Equal(idCell.Right, Rect(dialog, typeof(CellUIElement), band.Columns["CompanyName"]).X);
				Assert.Equal(idCell.Bottom, Rect(dialog, typeof(CellUIElement), band.Columns["City"]).Y);
			}
		}

		[Fact]
		public void SaveLoadWithThePromptRemoveAndResetTheLayout()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				UltraComboEditor combo = Find<UltraComboEditor>(dialog, "comboBoxLayout");
				band.Columns["City"].Hidden = true;
				band.Columns["CompanyName"].RowLayoutColumnInfo.SpanX = 4;
				Check(dialog, "A2");

				// Save as "Cards": the name is typed in the save dialog.
				Assert.True(ClickAndAnswer(Find<UltraButton>(dialog, "cmdSaveLayoutAs"), "OK", form => form.Controls.Find("comboLayoutKey", true)[0].Text = "Cards"));
				Assert.True(band.RowLayouts.Exists("Cards"));
				// The combo's text counts the band's saved layouts, here one, with the singular
				// word.
				Assert.Equal("1 " + SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_Singular"), combo.Text);

				// Change the layout, then load the saved one: the unsaved changes are asked about first.
				Check(dialog, "A1");
				band.Columns["City"].Hidden = false;
				band.Columns["CompanyName"].RowLayoutColumnInfo.SpanX = 2;
				combo.Text = "Cards";
				// Changes made since the save make loading ask first; answering OK applies the
				// saved layout.
				Assert.True(ClickAndAnswer(Find<UltraButton>(dialog, "cmdLoadLayout"), "OK", null));
				Assert.True(band.CardView && band.Columns["City"].Hidden);
				Assert.Equal(4, band.Columns["CompanyName"].RowLayoutColumnInfo.SpanX);
				Assert.True(IsChecked(dialog, "A2"));
				Assert.Equal(new[] { "City", "Phone" }, ListedColumns(dialog));

				// Loading again, with nothing changed since, asks nothing.
				combo.Text = "Cards";
				// False means no modal window opened, because nothing changed since the load.
				Assert.False(ClickAndAnswer(Find<UltraButton>(dialog, "cmdLoadLayout"), "OK", null));

				Assert.True(ClickAndAnswer(Find<UltraButton>(dialog, "cmdResetLayout"), "Yes", null));
				Assert.Equal(2, band.Columns["CompanyName"].RowLayoutColumnInfo.SpanX);
				// After a reset, OriginX is back to -1, meaning no explicit origin is set.
				Assert.Equal(-1, band.Columns["CompanyName"].RowLayoutColumnInfo.OriginX);

				combo.Text = "Cards";
				// Removing asks nothing, so a plain click is enough.
				Find<UltraButton>(dialog, "cmdRemoveLayout").PerformClick();
				Assert.Equal(0, band.RowLayouts.Count);
				Assert.Equal(SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_None"), combo.Text);
			}
		}

		[Fact]
		public void TheContextMenuActsOnTheColumnUnderThePointerOrOnTheBand()
		{
			// Settings an earlier run of the designer saved could open the dialog with Column Settings shown.
			Registry.CurrentUser.DeleteSubKeyTree(RowLayoutDesignerDialog.ROWLAYOUTDESIGNER_REG_KEY, false);
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// On a header: only the column's items; Hide Column hides it and lists it.
				ContextMenu menu = PopupAt(dialog, Center(Rect(dialog, typeof(HeaderUIElement), band.Columns["CompanyName"].Header)));
				// Over a column's header, the band-wide items are hidden.
				Assert.False(Item(menu, "RowLayoutDesigner_SelectAllColumns_MenuItem").Visible);
				Item(menu, "RowLayoutDesigner_HideColumn_MenuItem").PerformClick();
				Pump();
				Assert.True(band.Columns["CompanyName"].Hidden);
				// The newly hidden column is listed ahead of Phone, in band order.
				Assert.Equal(new[] { "CompanyName", "Phone" }, ListedColumns(dialog));

				// On empty space: the band's items.
				menu = PopupAt(dialog, EmptySpace(dialog));
				Assert.False(Item(menu, "RowLayoutDesigner_HideColumn_MenuItem").Visible);
				Assert.True(Item(menu, "RowLayoutDesigner_ShowAllColumns_MenuItem").Enabled);
				Item(menu, "RowLayoutDesigner_ShowAllColumns_MenuItem").PerformClick();
				Pump();
				Assert.False(band.Columns["CompanyName"].Hidden);
				// Show All Columns leaves nothing in the Available Columns list.
				Assert.Empty(ListedColumns(dialog));

				Item(Item(menu, "RowLayoutDesigner_TreeOptions_LabelPosition_Node"), "RowLayoutDesigner_TreeOptions_Bottom_Node").PerformClick();
				Assert.Equal(LabelPosition.Bottom, band.RowLayoutLabelPosition);
				MenuItem rowSelectors = Item(Item(menu, "RowLayoutDesigner_RowSelectors_MenuItem"), "RowLayoutDesigner_TreeOptions_RowSelectors_Node");
				Item(rowSelectors, "RowLayoutDesigner_TreeOptions_RowSelectors_False_Node").PerformClick();
				Assert.Equal(DefaultableBoolean.False, band.Override.RowSelectors);

				Item(menu, "RowLayoutDesigner_SelectAllColumns_MenuItem").PerformClick();
				// Select All puts all four columns' layout infos into the property grid at once.
				Assert.Equal(4, Find<PropertyGrid>(dialog, "propertyGridRowLayoutColumnInfo").SelectedObjects.Length);

				Control columnSettings = Find<PropertyGrid>(dialog, "propertyGridRowLayoutColumnInfo").Parent;
				// A pane that is not shown sits at a negative left, outside the dialog's view; the
				// menu item brings it back into view.
				Assert.True(columnSettings.Left < 0);
				Item(menu, "RowLayoutDesigner_ColumnSettings_MenuItem").PerformClick();
				Pump();
				Assert.True(columnSettings.Left >= 0);
			}
		}

		[Fact]
		public void TheColumnSettingsPaneEditsTheClickedColumnAndPushesOverlappedNeighbours()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// A click on City's cell selects the column; the pane shows its layout info.
				RowLayoutGridControl control = GridControl(dialog);
				Point point = Center(Rect(dialog, typeof(CellUIElement), band.Columns["City"]));
				Cursor.Position = control.PointToScreen(point);
				MethodInfo onMouse = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
				// Down and up are called directly, with the pointer already on the point, as a
				// real click delivers them.
				onMouse.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
				typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
				PropertyGrid propertyGrid = Find<PropertyGrid>(dialog, "propertyGridRowLayoutColumnInfo");
				RowLayoutColumnInfo info = (RowLayoutColumnInfo)propertyGrid.SelectedObject;
				Assert.Same(band.Columns["City"], info.Column);

				// Moving City onto CustomerID's place pushes CustomerID down, out of the way.
				TypeDescriptor.GetProperties(info)["OriginX"].SetValue(info, 0);
				Pump();
				Assert.Equal(new Point(0, 0), Origin(band.Columns["City"]));
				// CustomerID is pushed down by its span of 2, while CompanyName at (2,0) is not
				// overlapped and stays where it is.
				Assert.Equal(new Point(0, 2), Origin(band.Columns["CustomerID"]));
				Assert.Equal(new Point(2, 0), Origin(band.Columns["CompanyName"]));
				Assert.Equal(Rect(dialog, typeof(CellUIElement), band.Columns["City"]).X, Rect(dialog, typeof(CellUIElement), band.Columns["CustomerID"]).X);
			}
		}

		[Fact]
		public void ThePaneArrangementIsKeptFromOneOpeningToTheNext()
		{
			// The key is removed before the test and again in finally, so the saved arrangement
			// neither affects this test nor leaks into the others.
			Registry.CurrentUser.DeleteSubKeyTree(RowLayoutDesignerDialog.ROWLAYOUTDESIGNER_REG_KEY, false);
			try
			{
				UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
				using (RowLayoutDesignerDialog dialog = Open(band))
				{
					Item(PopupAt(dialog, EmptySpace(dialog)), "RowLayoutDesigner_LoadSaveLayout_MenuItem").PerformClick();
					// Closing writes the pane arrangement, and the next opening reads it back.
					dialog.Close();
				}
				using (RowLayoutDesignerDialog dialog = Open(band))
					Assert.True(Find<UltraGroupBox>(dialog, "ultraGroupBoxLayoutLoadSave").Parent.Left >= 0);
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree(RowLayoutDesignerDialog.ROWLAYOUTDESIGNER_REG_KEY, false);
			}
		}

		#endregion // Scenarios

		#region Edge cases

		[Fact]
		public void ShowingAColumnPushesTheColumnsItNowOverlapsAndChangesMarkTheLayoutDirty()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				Assert.Equal("Row Layout Designer", dialog.Text);
				Find<NumericUpDown>(dialog, "numericUpDownColumns").Value = 3;
				Find<UltraButton>(dialog, "cmdReflowLayout").PerformClick();
				// Any layout change marks the dialog dirty with a trailing " *" in its title.
				Assert.Equal("Row Layout Designer *", dialog.Text);

				band.Columns["CompanyName"].Hidden = true;
				// With 3 logical columns, City starts at (4,0); moving it to 2 takes the place the
				// hidden CompanyName held.
				band.Columns["City"].RowLayoutColumnInfo.OriginX = 2;
				band.Columns["CompanyName"].Hidden = false;
				Assert.Equal(new Point(2, 0), Origin(band.Columns["CompanyName"]));
				// Showing CompanyName at (2,0) overlaps City, so City is pushed right by 2 to
				// (4,0).
				Assert.Equal(new Point(4, 0), Origin(band.Columns["City"]));
			}
		}

		[Fact]
		public void TheTreeFollowsBandChangesMadeOutsideIt()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			band.RowLayoutLabelPosition = LabelPosition.Top;
			band.CardView = true;
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// B3 and A2 are checked because the label position and card view were set on the
				// band before the dialog opened.
				Assert.True(IsChecked(dialog, "B3") && IsChecked(dialog, "A2"));

				ContextMenu menu = PopupAt(dialog, EmptySpace(dialog));
				Item(Item(menu, "RowLayoutDesigner_TreeOptions_LabelPosition_Node"), "RowLayoutDesigner_TreeOptions_LabelOnly_Node").PerformClick();
				// Changing the label position from the menu moves the tree's check off B3 and onto
				// B7.
				Assert.True(IsChecked(dialog, "B7") && !IsChecked(dialog, "B3"));
			}
		}

		#endregion // Edge cases
	}
}

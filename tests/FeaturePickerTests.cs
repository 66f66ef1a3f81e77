/*
 * Tests the grid designer's feature-picker page through a shown designer dialog on a sample grid:
 * each test sets node check states in the feature tree, then reads the designed grid or the
 * preview grid back through reflection. The Groups table pairs one node key and check state with a
 * DisplayLayout property path and a value, and it is used both ways. Checking a node must write
 * that value, and a grid already holding that value must open with the node in that state. Other
 * tests cover node text, descriptions, the dirty flag, summary-area check rules, apply mode and
 * the stored splitter position.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Xunit;
using SelectType = Infragistics.Win.UltraWinGrid.SelectType;

namespace GridDesign.Tests
{
	/// <summary>
	/// These tests show real WinForms windows and one of them changes the current user's registry;
	/// the assembly-level CollectionBehavior attribute turns off parallel test runs for the whole
	/// test assembly.
	/// </summary>
	public class FeaturePickerTests
	{
		// One node of each group of the tree: its key, the check state the user gives it, the grid setting
		// (a path from DisplayLayout) and the value that check writes.
		private static readonly object[][] Groups =
		{
			new object[] { "A1_1", true, "Bands[1].CardView", true },
			new object[] { "B1", true, "ViewStyleBand", ViewStyleBand.OutlookGroupBy },
			new object[] { "B2", false, "GroupByBox.Hidden", true },
			new object[] { "C1", true, "UseFixedHeaders", true },
			new object[] { "C2_0_1", true, "Bands[0].Columns[1].Header.Fixed", true },
			new object[] { "D1", true, "AutoFitColumns", true },
			new object[] { "E1_2", true, "ScrollBounds", ScrollBounds.ScrollToFill },
			new object[] { "E2_2", true, "ScrollStyle", ScrollStyle.Immediate },
			new object[] { "E3", false, "MaxRowScrollRegions", 1 },
			new object[] { "E4", false, "MaxColScrollRegions", 1 },
			new object[] { "F3", true, "Override.HeaderClickAction", HeaderClickAction.SortMulti },
			new object[] { "G1_2", true, "Override.AllowRowFiltering", DefaultableBoolean.True },
			new object[] { "G2_3", true, "Override.RowFilterAction", RowFilterAction.HideFilteredOutRows },
			new object[] { "G3_3", true, "Override.RowFilterMode", RowFilterMode.SiblingRowsOnly },
			new object[] { "G4_2", true, "Override.FilterUIType", FilterUIType.FilterRow },
			new object[] { "G5_1_6", true, "Override.FilterOperandStyle", FilterOperandStyle.DropDownList },
			new object[] { "G5_2_3", true, "Override.FilterOperatorLocation", FilterOperatorLocation.AboveOperand },
			new object[] { "G5_3_16", true, "Override.FilterOperatorDefaultValue", FilterOperatorDefaultValue.Contains },
			new object[] { "G5_4_5", true, "Override.FilterClearButtonLocation", FilterClearButtonLocation.RowAndCell },
			new object[] { "G5_5_6", true, "Override.FilterEvaluationTrigger", FilterEvaluationTrigger.OnEnterKeyOrLeaveCell },
			new object[] { "R1_3", true, "Override.MergedCellStyle", MergedCellStyle.OnlyWhenSorted },
			new object[] { "R2_3", true, "Override.MergedCellContentArea", MergedCellContentArea.VisibleRect },
			new object[] { "S4", true, "Override.SupportDataErrorInfo", SupportDataErrorInfo.RowsOnly },
			new object[] { "I1", true, "AddNewBox.Hidden", false },
			new object[] { "I2_8", true, "Override.AllowAddNew", AllowAddNew.FixedAddRowOnTop },
			new object[] { "I3_3", true, "Override.AllowDelete", DefaultableBoolean.False },
			new object[] { "I4_2", true, "Override.AllowUpdate", DefaultableBoolean.True },
			new object[] { "J1_4", true, "Override.SelectTypeRow", SelectType.Extended },
			new object[] { "J2_2", true, "Override.SelectTypeCol", SelectType.None },
			new object[] { "J3_6", true, "Override.SelectTypeCell", SelectType.SingleAutoDrag },
			new object[] { "M4", true, "Override.AllowColMoving", AllowColMoving.WithinBand },
			new object[] { "N3", true, "Override.AllowColSwapping", AllowColSwapping.WithinGroup },
			new object[] { "O1_3", true, "Override.AllowColSizing", AllowColSizing.Synchronized },
			new object[] { "O2_2", true, "Override.ColumnSizingArea", ColumnSizingArea.HeadersOnly },
			new object[] { "P3", true, "Override.RowSelectors", DefaultableBoolean.False },
			new object[] { "Q1_4", true, "Override.RowSizing", RowSizing.Synchronized },
			new object[] { "Q7_3", true, "Override.RowSizingArea", RowSizingArea.RowBordersOnly },
			new object[] { "T1_2", true, "Override.FixedRowIndicator", FixedRowIndicator.Button },
			new object[] { "T2_2", true, "Override.FixedRowSortOrder", FixedRowSortOrder.FixOrder },
			new object[] { "T3_3", true, "Override.FixedRowStyle", FixedRowStyle.Top },
			new object[] { "U1_4", true, "Override.AllowRowSummaries", AllowRowSummaries.BasedOnDataType },
			new object[] { "U2_4", true, "Override.GroupBySummaryDisplayStyle", GroupBySummaryDisplayStyle.Text },
			new object[] { "U3_7", true, "Override.SummaryDisplayArea", SummaryDisplayAreas.Top },
		};

		#region Helpers

		// Opens the designer on a sample grid as the example's main window does, shown so the page has its handle.
		private static UltraGridDesignerDialog Open(UltraGrid grid, bool useApplyMode)
		{
			// With useApplyMode true, checks go to the preview grid until cmdApplyFeatures is
			// clicked. With false they write the designed grid at once, as the apply-mode and
			// group tests show.
			UltraGridDesignerDialog dialog = new UltraGridDesignerDialog(grid, useApplyMode);
			dialog.Show();
			// Pumping after Show lets the dialog finish its pending creation and layout messages
			// before any test looks up its controls.
			Pump();
			return dialog;
		}

		/// <summary>
		/// Runs the message queue a fixed five times, so messages posted while earlier ones are
		/// handled also get processed; it does not wait for the queue to be idle.
		/// </summary>
		internal static void Pump()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		/// <summary>
		/// Controls.Find with true searches every nested child. Taking element 0 means a missing
		/// name throws IndexOutOfRangeException and a control of another type throws
		/// InvalidCastException, so the test fails at the lookup.
		/// </summary>
		internal static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Looks the key up in the treeFeatures tree; the C2_0_4 check below relies on an unknown
		/// key giving null.
		/// </summary>
		private static UltraTreeNode Node(UltraGridDesignerDialog dialog, string key)
		{
			return Find<UltraTree>(dialog, "treeFeatures").GetNodeByKey(key);
		}

		/// <summary>
		/// Sets the state directly rather than clicking; the page reacts to the state change, which
		/// is what writes the grid.
		/// </summary>
		private static void Check(UltraGridDesignerDialog dialog, string key, bool check)
		{
			Node(dialog, key).CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
		}

		/// <summary>
		/// Only Checked counts, so an Indeterminate node reads as false.
		/// </summary>
		private static bool IsChecked(UltraGridDesignerDialog dialog, string key)
		{
			return Node(dialog, key).CheckedState == CheckState.Checked;
		}

		// Resolves a path such as "Bands[0].Columns[1].Header.Fixed" from the grid's DisplayLayout.
		private static PropertyInfo Setting(UltraGridBase grid, string path, out object owner)
		{
			// Walks the path from DisplayLayout one dotted part at a time. For
			// "Bands[0].Columns[1].Header.Fixed" it reads Bands, then indexer Item(0), then
			// Columns, Item(1) and Header, and returns Fixed's PropertyInfo with owner set to that
			// header.
			owner = grid.DisplayLayout;
			string[] parts = path.Split('.');
			// The loop has no exit test; the last part always returns, leaving owner as the object
			// that holds the final property.
			for (int i = 0; ; i++)
			{
				string name = parts[i];
				int bracket = name.IndexOf('[');
				// The bracket and index are cut off, so "Columns[1]" looks up the Columns
				// property.
				PropertyInfo property = owner.GetType().GetProperty(bracket < 0 ? name : name.Substring(0, bracket));
				if (i == parts.Length - 1)
					return property;
				owner = property.GetValue(owner, null);
				// Only int indexers are handled. For "Columns[1]" bracket is 7 and the length is
				// 10, so Substring(8, 1) gives "1"; a non-numeric index would make int.Parse
				// throw.
				if (bracket >= 0)
					owner = owner.GetType().GetProperty("Item", new Type[] { typeof(int) }).GetValue(owner, new object[] { int.Parse(name.Substring(bracket + 1, name.Length - bracket - 2)) });
			}
		}

		/// <summary>
		/// Resolves the path, then reads the final property from the owner that Setting left
		/// behind.
		/// </summary>
		private static object Get(UltraGridBase grid, string path)
		{
			object owner;
			return Setting(grid, path, out owner).GetValue(owner, null);
		}

		#endregion // Helpers

		#region Scenarios

		/// <summary>
		/// Before opening, the grid gets SortSingle and a fixed header on band 1 column 2, so the
		/// tree must start out showing those. Keys put band and column indices after the group, as
		/// C2_0_1 maps to Bands[0].Columns[1] in Groups.
		/// </summary>
		[Fact]
		public void OpeningShowsTheGridsSettingsWithNodesPerBandAndColumn()
		{
			UltraGrid grid = SampleGrid.Create();
			grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
			grid.DisplayLayout.Bands[1].Columns[2].Header.Fixed = true;
			using (UltraGridDesignerDialog dialog = Open(grid, false))
			{
				// Card view: the root band, with the child band below it.
				Assert.Same(Node(dialog, "A1_0"), Node(dialog, "A1_1").Parent);
				// Fixed headers: a node per band and per (not chaptered) column.
				Assert.Equal("CompanyName", Node(dialog, "C2_0_1").Text);
				// A null node means the tree built nothing for that column index of band 0.
				Assert.Null(Node(dialog, "C2_0_4"));
				Assert.Same(Node(dialog, "C2_0"), Node(dialog, "C2_1").Parent);
				// Band 1's node holds one child per column node built for that band.
				Assert.Equal(4, Node(dialog, "C2_1").Nodes.Count);

				// F2 and C2_1_2 come from the two settings made above; U3_2 is checked though the
				// test set no summary area, and D1 shows AutoFitColumns starts off.
				Assert.True(IsChecked(dialog, "F2"));
				Assert.False(IsChecked(dialog, "F1"));
				Assert.True(IsChecked(dialog, "C2_1_2"));
				Assert.True(IsChecked(dialog, "U3_2"));
				Assert.False(IsChecked(dialog, "D1"));

				// The preview grid hides what the designed grid hides.
				Assert.True(Find<FeaturePickerPageControl>(dialog, "featurePickerPage").PreviewGrid.DisplayLayout.Bands[0].Columns["Phone"].Hidden);
			}
		}

		/// <summary>
		/// Runs the Groups rows in order on one grid, reading the property right after each check.
		/// Rows with false uncheck a node, and their value is what unchecking writes; unchecking
		/// B2, for example, sets GroupByBox.Hidden to true.
		/// </summary>
		[Fact]
		public void CheckingANodeOfEachGroupWritesTheDesignedGrid()
		{
			UltraGrid grid = SampleGrid.Create();
			using (UltraGridDesignerDialog dialog = Open(grid, false))
			{
				// The Apply button stays hidden when apply mode is off.
				Assert.False(Find<UltraButton>(dialog, "cmdApplyFeatures").Visible);
				foreach (object[] group in Groups)
				{
					Check(dialog, (string)group[0], (bool)group[1]);
					// Assert.Equal compares boxed values, so an enum in Groups must be of the
					// property's exact enum type to be equal.
					Assert.Equal(group[3], Get(grid, (string)group[2]));
				}
			}
		}

		/// <summary>
		/// The expected texts come from the same SR resource strings the page uses, so the test
		/// does not depend on the literal wording.
		/// </summary>
		[Fact]
		public void SelectingANodeShowsItsFeatureTitleAndDescription()
		{
			using (UltraGridDesignerDialog dialog = Open(SampleGrid.Create(), false))
			{
				// No Pump follows, so the labels must be updated while the selection is being set.
				Node(dialog, "F3").Selected = true;

				Assert.Equal(SR.GetString("FeaturePicker_Node_Sorting"), Find<UltraLabelEx>(dialog, "lblFeatureDescriptionTitle").Text);
				Assert.Equal(SR.GetString("FeaturePicker_Desc_Sorting_MultiColumn"), Find<UltraLabelEx>(dialog, "lblFeatureDescription").Text);
			}
		}

		[Fact]
		public void ChangesReportDirtyAndPreviewChangesAreReadBack()
		{
			UltraGrid grid = SampleGrid.Create();
			using (UltraGridDesignerDialog dialog = Open(grid, false))
			{
				int reports = 0;
				FeaturePickerPageControl page = Find<FeaturePickerPageControl>(dialog, "featurePickerPage");
				// The anonymous delegate ignores its arguments and only counts how many times
				// DirtyStateChanged is raised.
				page.DirtyStateChanged += delegate { reports++; };
				Assert.Equal("Grid Designer", dialog.Text);

				Check(dialog, "D1", true);
				Assert.Equal(1, reports);
				// Once dirty, the dialog title gains " *".
				Assert.Equal("Grid Designer *", dialog.Text);

				// The preview grid is edited directly, not through the tree, and the edit is seen
				// only after a Pump. The node C2_0_2 becomes checked and the designed grid gets
				// the fixed header. reports > 1 only asks for at least one report after the first.
				page.PreviewGrid.DisplayLayout.Bands[0].Columns[2].Header.Fixed = true;
				Pump();
				Assert.True(reports > 1);
				Assert.True(IsChecked(dialog, "C2_0_2"));
				Assert.True(grid.DisplayLayout.Bands[0].Columns[2].Header.Fixed);
			}
		}

		[Fact]
		public void TheSplitterPositionIsKeptFromOneOpeningToTheNext()
		{
			// Deleting the key before and after keeps any stored position from other runs out of
			// the test; false means a missing key is not an error.
			Registry.CurrentUser.DeleteSubKeyTree(UltraGridDesignerDialog.DESIGNER_REG_KEY, false);
			try
			{
				using (UltraGridDesignerDialog dialog = Open(SampleGrid.Create(), false))
				{
					Find<Splitter>(dialog, "splitterVert").SplitPosition = 230;
					// Close, not only Dispose, is called so the dialog's closing path runs and
					// stores 230.
					dialog.Close();
				}
				// A new grid and dialog must read back the position stored by the previous one.
				using (UltraGridDesignerDialog dialog = Open(SampleGrid.Create(), false))
					Assert.Equal(230, Find<Splitter>(dialog, "splitterVert").SplitPosition);
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree(UltraGridDesignerDialog.DESIGNER_REG_KEY, false);
			}
		}

		#endregion // Scenarios

		#region Edge cases

		/// <summary>
		/// Checks the reverse direction: every Groups value is written to one grid before opening,
		/// then each node must show its row's state. The key is passed as the message so a failure
		/// names the row.
		/// </summary>
		[Fact]
		public void EachGroupIsReadBackFromTheGrid()
		{
			UltraGrid grid = SampleGrid.Create();
			foreach (object[] group in Groups)
			{
				object owner;
				Setting(grid, (string)group[2], out owner).SetValue(owner, group[3], null);
			}
			using (UltraGridDesignerDialog dialog = Open(grid, false))
			{
				foreach (object[] group in Groups)
					Assert.True((bool)group[1] == IsChecked(dialog, (string)group[0]), (string)group[0]);
			}
		}

		[Fact]
		public void SummaryAreasCombineAndNoneOrDefaultStandAlone()
		{
			UltraGrid grid = SampleGrid.Create();
			using (UltraGridDesignerDialog dialog = Open(grid, false))
			{
				// Summary areas are check boxes: areas combine, None and Default stand alone.
				Check(dialog, "U3_7", true);
				// With Top (U3_7) already checked, checking U3_3 combines the two areas into Top |
				// Bottom and clears U3_2.
				Check(dialog, "U3_3", true);
				Assert.False(IsChecked(dialog, "U3_2"));
				Assert.Equal(SummaryDisplayAreas.Top | SummaryDisplayAreas.Bottom, grid.DisplayLayout.Override.SummaryDisplayArea);
				// Checking U3_1 clears both area nodes and writes None.
				Check(dialog, "U3_1", true);
				Assert.False(IsChecked(dialog, "U3_7") || IsChecked(dialog, "U3_3"));
				Assert.Equal(SummaryDisplayAreas.None, grid.DisplayLayout.Override.SummaryDisplayArea);
				// Unchecking the only checked summary node is undone, so it still reads as
				// checked.
				Check(dialog, "U3_1", false);
				Assert.True(IsChecked(dialog, "U3_1"));

				// Filled again from a grid that now shows Top alone, the tree keeps no area of the earlier fill.
				Check(dialog, "U3_3", true);
				// The grid is changed behind the page while U3_3 is still checked.
				grid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.Top;
				FeaturePickerPageControl page = Find<FeaturePickerPageControl>(dialog, "featurePickerPage");
				// InitializeBegin and then InitializeEnd refill the page from the grid; after
				// that, only Top should be checked.
				page.InitializeBegin(typeof(UltraGrid), grid, false);
				page.InitializeEnd();
				Assert.True(IsChecked(dialog, "U3_7"));
				Assert.False(IsChecked(dialog, "U3_3"));
			}
		}

		[Fact]
		public void ApplyModeWritesThePreviewAndApplyCopiesToTheDesignedGrid()
		{
			UltraGrid grid = SampleGrid.Create();
			using (UltraGridDesignerDialog dialog = Open(grid, true))
			{
				UltraGrid preview = Find<FeaturePickerPageControl>(dialog, "featurePickerPage").PreviewGrid;
				Check(dialog, "F3", true);
				Check(dialog, "A1_1", true);
				Assert.Equal(HeaderClickAction.SortMulti, preview.DisplayLayout.Override.HeaderClickAction);
				Assert.True(preview.DisplayLayout.Bands[1].CardView);
				// Until Apply is clicked, the designed grid keeps its untouched values.
				Assert.Equal(HeaderClickAction.Default, grid.DisplayLayout.Override.HeaderClickAction);
				Assert.False(grid.DisplayLayout.Bands[1].CardView);

				// One click copies both the Override setting and the band 1 setting onto the
				// designed grid.
				Find<UltraButton>(dialog, "cmdApplyFeatures").PerformClick();
				Assert.Equal(HeaderClickAction.SortMulti, grid.DisplayLayout.Override.HeaderClickAction);
				Assert.True(grid.DisplayLayout.Bands[1].CardView);
			}
		}

		#endregion // Edge cases
	}
}

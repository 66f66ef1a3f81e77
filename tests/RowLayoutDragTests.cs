using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static GridDesign.Tests.FeaturePickerTests;
using static GridDesign.Tests.RowLayoutDesignerTests;

namespace GridDesign.Tests
{
	// The row-layout designer's mouse work (moving, span resizing, the Available Columns list, scrolling), driven through the controls' own mouse handlers with the pointer
	// put on each point first (the code also reads the pointer's position).
	public class RowLayoutDragTests
	{
		#region Helpers

		private static Rectangle Cell(RowLayoutDesignerDialog dialog, string key)
		{
			return Rect(dialog, typeof(CellUIElement), GridControl(dialog).Band.Columns[key]);
		}

		private static Rectangle Header(RowLayoutDesignerDialog dialog, string key)
		{
			return Rect(dialog, typeof(HeaderUIElement), GridControl(dialog).Band.Columns[key].Header);
		}

		private static Point At(Rectangle rect, double x, double y)
		{
			return new Point(rect.X + (int)(rect.Width * x), rect.Y + (int)(rect.Height * y));
		}

		private static void Mouse(Control control, string handler, Point point, MouseButtons button = MouseButtons.Left)
		{
			Cursor.Position = control.PointToScreen(point);
			typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(control, new object[] { new MouseEventArgs(button, 1, point.X, point.Y, 0) });
		}

		private static void Invoke(Control control, string handler)
		{
			typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		// Presses at from, moves there in a few steps, runs during (if any) before the release at to.
		private static void Drag(Control control, Point from, Point to, Action during = null, MouseButtons button = MouseButtons.Left)
		{
			Mouse(control, "OnMouseDown", from, button);
			for (int i = 1; i <= 4; i++)
				Mouse(control, "OnMouseMove", new Point(from.X + (to.X - from.X) * i / 4, from.Y + (to.Y - from.Y) * i / 4), button);
			if (during != null)
				during();
			Mouse(control, "OnMouseUp", to, button);
			Pump();
		}

		private static RowLayoutColumnInfo Info(UltraGridBand band, string key)
		{
			return band.Columns[key].RowLayoutColumnInfo;
		}

		private static Rectangle Layout(UltraGridBand band, string key)
		{
			RowLayoutColumnInfo info = Info(band, key);
			return new Rectangle(info.OriginXResolved, info.OriginYResolved, info.SpanXResolved, info.SpanYResolved);
		}

		private static void AssertNoOverlaps(UltraGridBand band)
		{
			foreach (UltraGridColumn a in band.Columns)
				foreach (UltraGridColumn b in band.Columns)
					if (a != b && a.IsVisibleInLayout && b.IsVisibleInLayout)
						Assert.False(Layout(band, a.Key).IntersectsWith(Layout(band, b.Key)), a.Key + " overlaps " + b.Key);
		}

		private static void Arrange(RowLayoutDesignerDialog dialog, int columns)
		{
			((NumericUpDown)dialog.Controls.Find("numericUpDownColumns", true)[0]).Value = columns;
			((UltraButton)dialog.Controls.Find("cmdReflowLayout", true)[0]).PerformClick();
			Pump();
		}

		// Clicks a tool of the Available Columns toolbar where its strip shows it.
		private static void ClickTool(RowLayoutDesignerDialog dialog, string key)
		{
			foreach (Control strip in Page(dialog).RowLayoutDesignerColumnListControl.Controls)
			{
				if (!(strip is UltraToolbarsDockArea))
					continue;
				var tools = (List<KeyValuePair<ToolBase, Rectangle>>)typeof(UltraToolbarsDockArea)
					.GetField("toolRects", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(strip);
				foreach (KeyValuePair<ToolBase, Rectangle> tool in tools)
				{
					if (tool.Key.Key != key)
						continue;
					Mouse(strip, "OnMouseDown", At(tool.Value, 0.5, 0.5));
					Mouse(strip, "OnMouseUp", At(tool.Value, 0.5, 0.5));
					Pump();
					return;
				}
			}
			throw new ArgumentException(key);
		}

		#endregion // Helpers

		#region Scenarios

		[Fact]
		public void DraggingAColumnInsertsItBesideOrBelowTheTargetOrInEmptySpace()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				RowLayoutGridControl grid = GridControl(dialog);
				bool guideShown = false;

				// CustomerID's header onto the right quarter of City's: it goes after City, the others close up.
				Drag(grid, At(Header(dialog, "CustomerID"), 0.5, 0.5), At(Header(dialog, "City"), 0.9, 0.5), delegate
				{
					object guide = typeof(RowLayoutGridControlUIElement).GetField("dropGuide", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid.MainElement);
					guideShown = ((DragDropGuide)guide).IsVisible;
				});
				Assert.True(guideShown);
				Assert.Equal(new Rectangle(0, 0, 2, 2), Layout(band, "CompanyName"));
				Assert.Equal(new Rectangle(2, 0, 2, 2), Layout(band, "City"));
				Assert.Equal(new Rectangle(4, 0, 2, 2), Layout(band, "CustomerID"));

				// CompanyName's header onto the lower middle of City's: it goes below City.
				Drag(grid, At(Header(dialog, "CompanyName"), 0.5, 0.5), At(Header(dialog, "City"), 0.5, 0.8));
				Assert.Equal(new Rectangle(0, 0, 2, 2), Layout(band, "City"));
				Assert.Equal(new Rectangle(0, 2, 2, 2), Layout(band, "CompanyName"));
				Assert.Equal(new Rectangle(2, 0, 2, 2), Layout(band, "CustomerID"));

				// CustomerID's cell into the empty space below it: the control draws where it will go.
				Rectangle below = Cell(dialog, "CustomerID");
				below.Offset(0, below.Height);
				Rectangle preview = Rectangle.Empty;
				Drag(grid, At(Cell(dialog, "CustomerID"), 0.5, 0.5), At(below, 0.5, 0.5), () => preview = grid.MainElement.drawDropRect);
				Assert.Equal(below, preview);
				Assert.Equal(new Rectangle(2, 2, 2, 2), Layout(band, "CustomerID"));
				Assert.Equal(below, Cell(dialog, "CustomerID"));
				AssertNoOverlaps(band);
			}
		}

		[Fact]
		public void DraggingAResizingGuideChangesTheSpan()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// City sits below CustomerID; its cell's right guide dragged to CompanyName's right edge spans both.
				Arrange(dialog, 2);
				RowLayoutGridControl grid = GridControl(dialog);
				Rectangle city = Cell(dialog, "City");
				Rectangle name = Cell(dialog, "CompanyName");
				Drag(grid, new Point(city.Right - 1, city.Y + city.Height / 2), new Point(name.Right - 1, city.Y + city.Height / 2));

				Assert.Equal(new Rectangle(0, 2, 4, 2), Layout(band, "City"));
				Assert.Equal(name.Right, Cell(dialog, "City").Right);
				AssertNoOverlaps(band);
			}
		}

		[Fact]
		public void TheAvailableColumnsListShowsAndHidesColumnsAndFollowsEachChange()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				RowLayoutGridControl grid = GridControl(dialog);
				ListBox list = Page(dialog).RowLayoutDesignerColumnListControl.ListBox;
				Assert.Equal(new[] { "Phone" }, ListedColumns(dialog));

				// Phone dragged from the list: the grid takes the drag over where the item shows, and the drop on the
				// right quarter of CompanyName's header puts it there.
				Rectangle item = list.GetItemRectangle(0);
				Mouse(list, "OnMouseDown", At(item, 0.5, 0.5));
				Mouse(list, "OnMouseMove", At(item, 0.6, 0.7));
				Assert.Equal(grid.RectangleToClient(list.RectangleToScreen(item)), grid.MainElement.DragElement.Rect);
				Point target = At(Header(dialog, "CompanyName"), 0.9, 0.5);
				for (int i = 1; i <= 3; i++)
					Mouse(grid, "OnMouseMove", new Point(target.X - 20 * (3 - i), target.Y));
				Mouse(grid, "OnMouseUp", target);
				Pump();
				Assert.False(band.Columns["Phone"].Hidden);
				Assert.Equal(new Rectangle(4, 0, 2, 2), Layout(band, "Phone"));
				Assert.Equal(new Rectangle(6, 0, 2, 2), Layout(band, "City"));
				Assert.Empty(ListedColumns(dialog));

				// A double-click on a header hides its column; a drag out of the layout hides one too.
				Cursor.Position = grid.PointToScreen(At(Header(dialog, "CompanyName"), 0.5, 0.5));
				Invoke(grid, "OnDoubleClick");
				Drag(grid, At(Header(dialog, "City"), 0.5, 0.5), new Point(-40, 20));
				Assert.True(band.Columns["CompanyName"].Hidden && band.Columns["City"].Hidden);
				Assert.Equal(new[] { "CompanyName", "City" }, ListedColumns(dialog));

				// A double-click on a listed column shows it.
				Cursor.Position = list.PointToScreen(At(list.GetItemRectangle(1), 0.5, 0.5));
				Invoke(list, "OnDoubleClick");
				Assert.False(band.Columns["City"].Hidden);
				Assert.Equal(new[] { "CompanyName" }, ListedColumns(dialog));

				ClickTool(dialog, "hideAllColumns");
				Assert.Equal(new[] { "CustomerID", "CompanyName", "City", "Phone" }, ListedColumns(dialog));
				ClickTool(dialog, "sortColumns");
				Assert.Equal(new[] { "City", "CompanyName", "CustomerID", "Phone" }, ListedColumns(dialog));
				ClickTool(dialog, "sortColumns");
				Assert.Equal(new[] { "CustomerID", "CompanyName", "City", "Phone" }, ListedColumns(dialog));
				ClickTool(dialog, "showAllColumns");
				Assert.Empty(ListedColumns(dialog));
				AssertNoOverlaps(band);
			}
		}

		[Fact]
		public void TheLayoutAreaScrollsWithItsScrollbarsAndWhileADragNearsItsEdge()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			band.Columns["Phone"].Hidden = false;
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				Arrange(dialog, 2);
				dialog.ClientSize = new Size(440, 220);
				Pump();
				RowLayoutGridControl grid = GridControl(dialog);
				Rectangle area = Rect(dialog, typeof(ScrollableLayoutAreaUIElement), null);
				Rectangle start = Cell(dialog, "CustomerID");

				// A click on the horizontal scrollbar's right arrow moves the content left.
				Point rightArrow = new Point(area.Right - SystemInformation.VerticalScrollBarWidth - 4, area.Bottom - 4);
				Mouse(grid, "OnMouseDown", rightArrow);
				Mouse(grid, "OnMouseUp", rightArrow);
				Pump();
				Assert.True(Cell(dialog, "CustomerID").X < start.X);

				// A drag taken far right and below the area scrolls it to the end at once, both ways, not by the
				// smallest step.
				Rectangle client = Rect(dialog, typeof(RowLayoutAreaElement), null);
				Mouse(grid, "OnMouseDown", At(Header(dialog, "CustomerID"), 0.5, 0.5));
				Mouse(grid, "OnMouseMove", new Point(area.Right + 500, area.Bottom + 500));
				grid.Capture = false;
				Pump();
				Rectangle end = Rect(dialog, typeof(RowLayoutAreaElement), null);
				Rectangle visible = ((ScrollableLayoutAreaUIElement)grid.MainElement.GetDescendant(typeof(ScrollableLayoutAreaUIElement))).ClientContainerElem.Rect;
				Assert.True(client.Right > visible.Right && client.Bottom > visible.Bottom);
				Assert.Equal(visible.Right, end.Right);
				Assert.Equal(visible.Bottom, end.Bottom);
				Assert.False(grid.MainElement.IsDragging);
			}
		}

		#endregion // Scenarios

		#region Edge cases

		[Fact]
		public void TheDropSideComesFromThePointersQuarterOfAWideOrTallTarget()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			band.Columns["Phone"].Hidden = false;
			band.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
			band.RowLayoutLabelPosition = LabelPosition.Top;
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				// CustomerID, CompanyName and City stacked, each label above its cell; Phone beside them, as tall as the three.
				Arrange(dialog, 1);
				Info(band, "Phone").Initialize(2, 0, 2, 6);
				Pump();
				RowLayoutGridControl grid = GridControl(dialog);
				Rectangle wide = Rectangle.Union(Cell(dialog, "CompanyName"), Header(dialog, "CompanyName"));
				Rectangle tall = Rectangle.Union(Cell(dialog, "Phone"), Header(dialog, "Phone"));
				Assert.True(wide.Width > wide.Height && tall.Height > tall.Width);

				Point press = At(Cell(dialog, "CustomerID"), 0.5, 0.5);
				Mouse(grid, "OnMouseDown", press);
				Func<Rectangle, double, double, DropLocation> side = delegate(Rectangle target, double x, double y)
				{
					bool valid, useRect;
					Rectangle rect;
					DropLocation location;
					grid.MainElement.DragDropHelper(At(target, x, y), false, out valid, out rect, out location, out useRect);
					Assert.True(valid);
					Assert.Equal(target, rect);
					return location;
				};
				// Wide: the outer quarters of the width choose left or right, the middle splits at half height.
				Assert.Equal(DropLocation.Left, side(wide, 0.2, 0.1));
				Assert.Equal(DropLocation.Right, side(wide, 0.8, 0.9));
				Assert.Equal(DropLocation.Top, side(wide, 0.3, 0.4));
				Assert.Equal(DropLocation.Bottom, side(wide, 0.7, 0.6));
				// Tall: the same with the axes swapped.
				Assert.Equal(DropLocation.Top, side(tall, 0.1, 0.2));
				Assert.Equal(DropLocation.Bottom, side(tall, 0.9, 0.8));
				Assert.Equal(DropLocation.Left, side(tall, 0.4, 0.3));
				Assert.Equal(DropLocation.Right, side(tall, 0.6, 0.7));
				Mouse(grid, "OnMouseUp", press);
			}
		}

		[Fact]
		public void ASpanShrinksToOneUnitOrToTwoOnTheAxisWhereTheLabelSitsBesideTheCell()
		{
			foreach (bool labelsWithCells in new[] { false, true })
			{
				UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
				if (labelsWithCells)
				{
					band.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
					band.RowLayoutLabelPosition = LabelPosition.Left;
				}
				using (RowLayoutDesignerDialog dialog = Open(band))
				{
					RowLayoutGridControl grid = GridControl(dialog);
					Rectangle city = Cell(dialog, "City");
					Drag(grid, new Point(city.Right - 1, city.Y + city.Height / 2), new Point(city.X - 200, city.Y + city.Height / 2));
					city = Cell(dialog, "City");
					Drag(grid, new Point(city.X + city.Width / 2, city.Bottom - 1), new Point(city.X + city.Width / 2, city.Y - 200));
					Assert.Equal(labelsWithCells ? 2 : 1, Info(band, "City").SpanXResolved);
					Assert.Equal(1, Info(band, "City").SpanYResolved);
				}
			}
		}

		[Fact]
		public void AWiderOrTallerSpanPushesEveryColumnItNowOverlapsAndThoseStackedBehindThem()
		{
			// CustomerID's cell grows over CompanyName and over City, which lies behind CompanyName's far edge but
			// not beside CustomerID's old span: both are pushed, right (or down).
			foreach (bool horizontal in new[] { true, false })
			{
				UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
				int[][] origins = { new[] { 0, 2, 2, 2 }, new[] { 2, 1, 2, 2 }, new[] { 3, 3, 1, 1 } };
				string[] keys = { "CustomerID", "CompanyName", "City" };
				for (int i = 0; i < 3; i++)
				{
					int[] o = origins[i];
					if (horizontal)
						Info(band, keys[i]).Initialize(o[0], o[1], o[2], o[3]);
					else
						Info(band, keys[i]).Initialize(o[1], o[0], o[3], o[2]);
				}
				using (RowLayoutDesignerDialog dialog = Open(band))
				{
					Rectangle id = Cell(dialog, "CustomerID");
					Rectangle name = Cell(dialog, "CompanyName");
					if (horizontal)
						Drag(GridControl(dialog), new Point(id.Right - 1, id.Y + id.Height / 2), new Point(name.Right - 1, id.Y + id.Height / 2));
					else
						Drag(GridControl(dialog), new Point(id.X + id.Width / 2, id.Bottom - 1), new Point(id.X + id.Width / 2, name.Bottom - 1));
					Assert.Equal(4, horizontal ? Info(band, "CustomerID").SpanX : Info(band, "CustomerID").SpanY);
					AssertNoOverlaps(band);
				}
			}
		}

		[Fact]
		public void ADragFromTheListOntoAnEmptyLayoutShowsTheColumnAndALaterPressHidesNothing()
		{
			UltraGridBand band = SampleGrid.Create().DisplayLayout.Bands[0];
			using (RowLayoutDesignerDialog dialog = Open(band))
			{
				RowLayoutGridControl grid = GridControl(dialog);
				ListBox list = Page(dialog).RowLayoutDesignerColumnListControl.ListBox;
				ClickTool(dialog, "hideAllColumns");

				// City dropped near the far right of the empty layout stays shown.
				Rectangle item = list.GetItemRectangle(2);
				Mouse(list, "OnMouseDown", At(item, 0.5, 0.5));
				Mouse(list, "OnMouseMove", At(item, 0.6, 0.9));
				Point far = new Point(grid.Width - 20, 40);
				Mouse(grid, "OnMouseMove", new Point(far.X - 40, far.Y));
				Mouse(grid, "OnMouseMove", far);
				Mouse(grid, "OnMouseUp", far);
				Pump();
				Assert.False(band.Columns["City"].Hidden);

				// A right press on City's header, released outside the layout area, leaves it shown.
				Drag(grid, At(Header(dialog, "City"), 0.5, 0.5), new Point(-40, 20), null, MouseButtons.Right);
				Assert.False(band.Columns["City"].Hidden);
				Assert.Equal(new[] { "CustomerID", "CompanyName", "Phone" }, ListedColumns(dialog));
			}
		}

		#endregion // Edge cases
	}
}

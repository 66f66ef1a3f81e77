// Stand-in for the vendor library's UltraGrid, written from this code's calls.
// The grid's own drawing of data rows is a renderer and is not rebuilt: this stand-in draws only each band's
// name and column headers as plain text, so a page can show its structure and fixed headers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The grid control. It draws a line per band (indented by depth) with the band's key and its column
	/// headers; a fixed header is shaded. While the layout uses fixed headers, clicking a column header
	/// fixes or unfixes it, as the header's pin does in a grid.
	/// </summary>
	public class UltraGrid : UltraGridBase, ISupportInitialize
	{
		public UltraGrid()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			this.BackColor = SystemColors.Window;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			using (Font bold = new Font(this.Font, FontStyle.Bold))
			{
				int y = 4;
				foreach (UltraGridBand band in this.DisplayLayout.Bands)
				{
					string text = band.Key + (band.CardView ? " (card view)" : "");
					TextRenderer.DrawText(e.Graphics, text, bold, new Point(4 + 16 * this.GetDepth(band), y), this.ForeColor);
					y += 2 * this.RowHeight;
				}
			}
			foreach (KeyValuePair<Rectangle, ColumnHeader> item in this.GetHeaderRects())
			{
				Color back = item.Value.Fixed ? SystemColors.ControlDark : SystemColors.Control;
				using (SolidBrush brush = new SolidBrush(back))
					e.Graphics.FillRectangle(brush, item.Key);
				ControlPaint.DrawBorder(e.Graphics, item.Key, SystemColors.ControlDarkDark, ButtonBorderStyle.Solid);
				TextRenderer.DrawText(e.Graphics, item.Value.Caption, this.Font, item.Key, SystemColors.ControlText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left || !this.DisplayLayout.UseFixedHeaders)
				return;
			foreach (KeyValuePair<Rectangle, ColumnHeader> item in this.GetHeaderRects())
			{
				if (item.Key.Contains(e.Location))
					item.Value.Fixed = !item.Value.Fixed;
			}
		}

		private int RowHeight
		{
			get { return this.Font.Height + 6; }
		}

		private int GetDepth(UltraGridBand band)
		{
			int depth = 0;
			for (UltraGridBand parent = band.ParentBand; parent != null; parent = parent.ParentBand)
				depth++;
			return depth;
		}

		// The header cells of the non-chaptered columns, on the line below each band's key.
		private List<KeyValuePair<Rectangle, ColumnHeader>> GetHeaderRects()
		{
			List<KeyValuePair<Rectangle, ColumnHeader>> rects = new List<KeyValuePair<Rectangle, ColumnHeader>>();
			int y = 4 + this.RowHeight;
			foreach (UltraGridBand band in this.DisplayLayout.Bands)
			{
				int x = 4 + 16 * this.GetDepth(band);
				foreach (UltraGridColumn column in band.Columns)
				{
					if (column.IsChaptered || column.Hidden)
						continue;
					int width = TextRenderer.MeasureText(column.Header.Caption, this.Font).Width + 12;
					rects.Add(new KeyValuePair<Rectangle, ColumnHeader>(new Rectangle(x, y, width, this.RowHeight - 2), column.Header));
					x += width;
				}
				y += 2 * this.RowHeight;
			}
			return rects;
		}
	}
}

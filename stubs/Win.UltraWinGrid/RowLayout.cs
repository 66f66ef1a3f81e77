// Stand-in for the vendor library's RowLayout, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A saved row layout of a band, under a key: a snapshot of each column's layout info and hidden state, and of the
	/// band's view, label style, card style and label position. Apply writes it back onto the band.
	/// </summary>
	public class RowLayout
	{
		private UltraGridBand band;
		private string key;
		private Dictionary<string, ColumnState> columns = new Dictionary<string, ColumnState>();
		private bool hasBandState;
		private bool cardView;
		private RowLayoutLabelStyle labelStyle;
		private CardStyle cardStyle;
		private LabelPosition labelPosition;

		internal RowLayout(UltraGridBand band, string key)
		{
			this.band = band;
			this.key = key;
		}

		public string Key
		{
			get { return this.key; }
		}

		/// <summary>Clears what the layout holds.</summary>
		public void Reset()
		{
			this.columns.Clear();
			this.hasBandState = false;
		}

		/// <summary>Clears what the layout holds; with <paramref name="captureCurrent"/> it then takes the band's current arrangement.</summary>
		public void Reset(bool captureCurrent)
		{
			this.Reset();
			if (!captureCurrent)
				return;
			foreach (UltraGridColumn column in this.band.Columns)
				this.columns[column.Key] = new ColumnState(column);
			this.hasBandState = true;
			this.cardView = this.band.CardView;
			this.labelStyle = this.band.RowLayoutLabelStyle;
			this.cardStyle = this.band.CardSettings.Style;
			this.labelPosition = this.band.RowLayoutLabelPosition;
		}

		/// <summary>
		/// Writes the layout onto the band: each column it holds gets its saved layout info and hidden state, any other
		/// column its default layout info; the band its saved settings.
		/// </summary>
		public void Apply()
		{
			foreach (UltraGridColumn column in this.band.Columns)
			{
				ColumnState state;
				if (this.columns.TryGetValue(column.Key, out state))
					state.ApplyTo(column);
				else
					column.ResetRowLayoutColumnInfo();
			}
			if (!this.hasBandState)
				return;
			this.band.CardView = this.cardView;
			this.band.RowLayoutLabelStyle = this.labelStyle;
			this.band.CardSettings.Style = this.cardStyle;
			this.band.RowLayoutLabelPosition = this.labelPosition;
		}

		private class ColumnState
		{
			private int originX, originY, spanX, spanY;
			private LabelPosition labelPosition;
			private bool hidden;

			internal ColumnState(UltraGridColumn column)
			{
				RowLayoutColumnInfo info = column.RowLayoutColumnInfo;
				this.originX = info.OriginX;
				this.originY = info.OriginY;
				this.spanX = info.SpanX;
				this.spanY = info.SpanY;
				this.labelPosition = info.LabelPosition;
				this.hidden = column.Hidden;
			}

			internal void ApplyTo(UltraGridColumn column)
			{
				column.RowLayoutColumnInfo.Initialize(this.originX, this.originY, this.spanX, this.spanY);
				column.RowLayoutColumnInfo.LabelPosition = this.labelPosition;
				column.Hidden = this.hidden;
			}
		}
	}
}

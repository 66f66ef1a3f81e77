// Stand-in for the vendor library's ValueListItem, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>
	/// An item of an option set or a combo: a data value and the text shown for it.
	/// </summary>
	public class ValueListItem
	{
		private string displayText;

		public object DataValue { get; set; }

		/// <summary>
		/// The text shown for the item; the data value's text when none was set.
		/// </summary>
		public string DisplayText
		{
			get
			{
				if (this.displayText != null)
					return this.displayText;
				return this.DataValue == null ? string.Empty : this.DataValue.ToString();
			}
			set { this.displayText = value; }
		}
	}
}

// Stand-in for the vendor library's ValueListItem, written from this code's calls.
namespace Infragistics.Win
{
	/// <summary>An item of an editor's list: the text it shows.</summary>
	public class ValueListItem
	{
		private string displayText;

		internal ValueListItem(string displayText)
		{
			this.displayText = displayText;
		}

		public string DisplayText
		{
			get { return this.displayText; }
		}

		/// <summary>The display text, which a list box or combo box shows.</summary>
		public override string ToString()
		{
			return this.displayText;
		}
	}
}

// Stand-in for the vendor library's PropertyChangedEventArgs, written from this code's calls.
using Infragistics.Shared;

namespace Infragistics.Win
{
	/// <summary>Says which object's property changed; a control's kind of the shared notification.</summary>
	public class PropertyChangedEventArgs : Infragistics.Shared.PropertyChangedEventArgs
	{
		public PropertyChangedEventArgs(PropChangeInfo changeInfo)
			: base(changeInfo)
		{
		}
	}
}

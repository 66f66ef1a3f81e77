// Stand-in for the vendor library's PropertyChangedEventArgs (Infragistics.Shared), written from this code's calls.
using System;

namespace Infragistics.Shared
{
	/// <summary>Says which object's property changed.</summary>
	public class PropertyChangedEventArgs : EventArgs
	{
		private PropChangeInfo changeInfo;

		public PropertyChangedEventArgs(PropChangeInfo changeInfo)
		{
			this.changeInfo = changeInfo;
		}

		public PropChangeInfo ChangeInfo
		{
			get { return this.changeInfo; }
		}
	}
}

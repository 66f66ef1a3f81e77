// Stand-in for the vendor library's PropertyChangedEventArgs, written from this code's calls.
using System;
using Infragistics.Shared;

namespace Infragistics.Win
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

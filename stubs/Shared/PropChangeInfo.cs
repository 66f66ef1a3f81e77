// Stand-in for the vendor library's PropChangeInfo, written from this code's calls.
using System;

namespace Infragistics.Shared
{
	/// <summary>A property change: the object whose property changed and the property's id.</summary>
	public class PropChangeInfo
	{
		private object source;
		private Enum propId;

		public PropChangeInfo(object source, Enum propId)
		{
			this.source = source;
			this.propId = propId;
		}

		public object Source
		{
			get { return this.source; }
		}

		public Enum PropId
		{
			get { return this.propId; }
		}

		/// <summary>
		/// The change that started this one. A change of this stand-in is reported by the object that changed, not
		/// passed on from a sub-object, so it is its own trigger whatever <paramref name="source"/> is asked for.
		/// </summary>
		public PropChangeInfo FindTrigger(object source)
		{
			return this;
		}
	}
}

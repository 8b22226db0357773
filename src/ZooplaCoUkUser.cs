/*
 * Wraps one ZooplaCoUkUserData in a data property, which stays null until assigned.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class ZooplaCoUkUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ZooplaCoUkUserData _data;

		public ZooplaCoUkUserData data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
	}
}

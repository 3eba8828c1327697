/*
 * Exposes SortedList.Synchronized. The implicit conversions unwrap the argument and wrap the
 * thread-safe result in a new SortedList.
 */
using System.Runtime.InteropServices;

using System.Collections;

using VallaRel.Common;

namespace VallaRel.Collections
{
	public class SortedListHelper
	{
		[DispId(0)]
		public SortedList Synchronized(SortedList list)
		{
			return (SortedList)System.Collections.SortedList.Synchronized((System.Collections.SortedList)list);
		}
	}
}

/*
 * Exposes CollectionsUtil's static factories, which build collections whose string keys match
 * regardless of letter case.
 */
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	public class CollectionsUtilHelper
	{
		[DispId(0)]
		public Hashtable CreateCaseInsensitiveHashtable(int capacity)
		{
			return (Hashtable)System.Collections.Specialized.CollectionsUtil.CreateCaseInsensitiveHashtable(capacity);
		}

		[DispId(1)]
		public Hashtable CreateCaseInsensitiveHashtable()
		{
			return (Hashtable)System.Collections.Specialized.CollectionsUtil.CreateCaseInsensitiveHashtable();
		}

		[DispId(2)]
		public Hashtable CreateCaseInsensitiveHashtable(IDictionary d)
		{
			// Each entry is added in turn, so a source with keys that differ only in case, such as
			// a and A, makes the call throw ArgumentException.
			return (Hashtable)System.Collections.Specialized.CollectionsUtil.CreateCaseInsensitiveHashtable(ClrUtils.UnWrap<System.Collections.IDictionary>(d));
		}

		[DispId(3)]
		public SortedList CreateCaseInsensitiveSortedList()
		{
			// The explicit cast goes through SortedList's implicit conversion, which wraps the new
			// .NET list.
			return (SortedList)System.Collections.Specialized.CollectionsUtil.CreateCaseInsensitiveSortedList();
		}
	}
}

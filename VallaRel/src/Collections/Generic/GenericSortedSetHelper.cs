using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using RSE = System.Runtime.Serialization;
using RCIO = System.Runtime.CompilerServices.IndexerNameAttribute;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Gives late-bound clients access to the static members of SortedSet&lt;T&gt; for element type
	/// t.
	/// </summary>
	public class GenericSortedSetHelper
	{
		private Type _t;
		private ClrObject _instance;

		public GenericSortedSetHelper(Type t)
		{
			// The ClrObject holds the closed type with a zero pointer and no SortedSet instance,
			// so calls made through it reach static members only.
			_instance = new ClrObject(typeof(SortedSet<>).MakeGenericType(t), System.IntPtr.Zero);
			_t = t;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}

		/// <summary>
		/// 		Creates an <see cref="IEqualityComparer{T}"/> object that can be used
		///     to compare <see cref="SortedSet{T}"/> objects of the set type specified by T.
		/// </summary>
		/// <returns> A new equality comparer for sorted sets.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public GenericIEqualityComparer CreateSetComparer()
		{
			// The returned comparer compares whole sets of type SortedSet<T> for equality, for
			// example when sets are used as dictionary keys.
			return _instance.InvokeMethod<GenericIEqualityComparer>("CreateSetComparer");
		}

		/// <summary>
		/// 		Creates an <see cref="IEqualityComparer{T}"/> object that can be used
		///     to compare <see cref="SortedSet{T}"/> objects, using the specified member comparer.
		/// </summary>
		/// <param name="memberEqualityComparer">
		/// 		The <see cref="IEqualityComparer{T}"/> to use when
		///     comparing set items.
		/// </param>
		/// <returns> A new equality comparer for sorted sets.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public GenericIEqualityComparer CreateSetComparer(GenericIEqualityComparer memberEqualityComparer)
		{
			// The parameter type is IEqualityComparer<memberEqualityComparer.T>. The member
			// comparer's T must therefore match this helper's T for the lookup to find the method,
			// and it must be non-null because its T is read first.
			return _instance.InvokeMethod<GenericIEqualityComparer>("CreateSetComparer", ClrUtils.CreateTypeArray(typeof(IEqualityComparer<>).MakeGenericType(memberEqualityComparer.T)), memberEqualityComparer);
		}
	}
}

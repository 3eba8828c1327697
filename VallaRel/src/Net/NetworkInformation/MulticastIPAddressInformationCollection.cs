/*
 * Wraps a framework MulticastIPAddressInformationCollection so COM clients can count, index,
 * search, copy and enumerate multicast address entries. Element arguments and results are cast
 * between this library's MulticastIPAddressInformation type and the framework's. Every call
 * forwards to the one wrapped collection. Enumeration is offered twice: as a wrapped generic
 * enumerator and as a wrapped non-generic IEnumerable view, both built by ClrUtils.Wrap.
 */
namespace VallaRel.Net.NetworkInformation
{
	using VallaRel;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Data;
	using VallaRel.Threading;
	using VallaRel.Threading.Tasks;

	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[ProgId("Cool.ClrLibrary.Net.NetworkInformation.MulticastIPAddressInformationCollection")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class MulticastIPAddressInformationCollection : IClrObject
	{
		/// <summary>
		/// Single state, assigned only in the constructor. Mutating calls such as Add or Clear act
		/// on this framework collection directly.
		/// </summary>
		private System.Net.NetworkInformation.MulticastIPAddressInformationCollection _MulticastIPAddressInformationCollection;

		public MulticastIPAddressInformationCollection(System.Net.NetworkInformation.MulticastIPAddressInformationCollection multicastIPAddressInformationCollection)
		{
			_MulticastIPAddressInformationCollection = multicastIPAddressInformationCollection;
		}

		/// <summary>
		/// Builds a new wrapper on every conversion, so a reference comparison between two wrappers
		/// of one collection is false.
		/// </summary>
		public static implicit operator MulticastIPAddressInformationCollection(System.Net.NetworkInformation.MulticastIPAddressInformationCollection multicastIPAddressInformationCollection)
		{
			if ((multicastIPAddressInformationCollection != null))
			{
				return new MulticastIPAddressInformationCollection(multicastIPAddressInformationCollection);
			}
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.MulticastIPAddressInformationCollection(MulticastIPAddressInformationCollection multicastIPAddressInformationCollection)
		{
			if ((multicastIPAddressInformationCollection != null))
			{
				return multicastIPAddressInformationCollection._MulticastIPAddressInformationCollection;
			}
			return null;
		}

		public static implicit operator MulticastIPAddressInformationCollection(ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new MulticastIPAddressInformationCollection(((System.Net.NetworkInformation.MulticastIPAddressInformationCollection)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}

		public static implicit operator ClrObject(MulticastIPAddressInformationCollection multicastIPAddressInformationCollection)
		{
			if ((multicastIPAddressInformationCollection != null))
			{
				return ClrUtils.AsClrObject(multicastIPAddressInformationCollection._MulticastIPAddressInformationCollection);
			}
			return null;
		}

		[DispId(0)]
		public int Count
		{
			get
			{
				return _MulticastIPAddressInformationCollection.Count;
			}
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _MulticastIPAddressInformationCollection.IsReadOnly;
			}
		}

		/// <summary>
		/// IndexerName emits the indexer as a property named _Item rather than Item. The index is
		/// zero-based and valid from 0 to Count - 1; out-of-range handling is left to the framework
		/// collection.
		/// </summary>
		[DispId(2)]
		[System.Runtime.CompilerServices.IndexerName("_Item")]
		public MulticastIPAddressInformation this[int index]
		{
			get
			{
				return ((MulticastIPAddressInformation)(_MulticastIPAddressInformationCollection[index]));
			}
		}

		/// <summary>
		/// Copies into the framework array produced by casting the library array type, starting at
		/// offset. That array must hold at least offset + Count elements, e.g. 5 for Count 3 and
		/// offset 2.
		/// </summary>
		[DispId(3)]
		public void CopyTo(MulticastIPAddressInformationArray array, int offset)
		{
			_MulticastIPAddressInformationCollection.CopyTo(((System.Net.NetworkInformation.MulticastIPAddressInformation[])(array)), offset);
		}

		/// <summary>
		/// Forwards to the framework collection, which is read-only and throws
		/// NotSupportedException for Add, Remove and Clear; IsReadOnly reports this.
		/// </summary>
		[DispId(4)]
		public void Add(MulticastIPAddressInformation address)
		{
			_MulticastIPAddressInformationCollection.Add(((System.Net.NetworkInformation.MulticastIPAddressInformation)(address)));
		}

		[DispId(5)]
		public bool Contains(MulticastIPAddressInformation address)
		{
			return _MulticastIPAddressInformationCollection.Contains(((System.Net.NetworkInformation.MulticastIPAddressInformation)(address)));
		}

		/// <summary>
		/// Wraps the framework enumerator through ClrUtils.Wrap, so COM clients receive a
		/// GenericIEnumerator instead of the framework type.
		/// </summary>
		[DispId(6)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_MulticastIPAddressInformationCollection.GetEnumerator());
		}

		[DispId(7)]
		public bool Remove(MulticastIPAddressInformation address)
		{
			return _MulticastIPAddressInformationCollection.Remove(((System.Net.NetworkInformation.MulticastIPAddressInformation)(address)));
		}

		[DispId(8)]
		public void Clear()
		{
			_MulticastIPAddressInformationCollection.Clear();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _MulticastIPAddressInformationCollection.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			return _MulticastIPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _MulticastIPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _MulticastIPAddressInformationCollection.GetHashCode();
		}

		/// <summary>
		/// Wraps the whole collection, not an enumerator, as the library's IEnumerable, for callers
		/// that need the non-generic view.
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MulticastIPAddressInformationCollection);
		}

		[DispId(14)]
		public Type GetType()
		{
			return ((Type)(_MulticastIPAddressInformationCollection.GetType()));
		}

		/// <summary>
		/// Returns this wrapper's own runtime type, while GetType above returns the wrapped
		/// collection's type.
		/// </summary>
		[DispId(15)]
		public Type GetWrappedType()
		{
			return ((Type)(base.GetType()));
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _MulticastIPAddressInformationCollection;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MulticastIPAddressInformationCollection);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MulticastIPAddressInformationCollection);
		}
	}
}

/*
 * Wraps a framework UnicastIPAddressInformationCollection so COM clients can count, index, search,
 * copy and enumerate unicast address entries. Every member forwards to the single wrapped
 * collection, casting elements between this library's UnicastIPAddressInformation type and the
 * framework's. Implicit conversions link the wrapper, the framework type and ClrObject. The
 * UnicastAddresses property of IPInterfaceProperties uses them to produce this type.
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
	[ProgId("Cool.ClrLibrary.Net.NetworkInformation.UnicastIPAddressInformationCollection")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class UnicastIPAddressInformationCollection : IClrObject
	{
		/// <summary>
		/// Single state, set only in the constructor. Add, Remove and Clear act on this framework
		/// collection directly.
		/// </summary>
		private System.Net.NetworkInformation.UnicastIPAddressInformationCollection _UnicastIPAddressInformationCollection;

		public UnicastIPAddressInformationCollection(System.Net.NetworkInformation.UnicastIPAddressInformationCollection unicastIPAddressInformationCollection)
		{
			_UnicastIPAddressInformationCollection = unicastIPAddressInformationCollection;
		}

		public static implicit operator UnicastIPAddressInformationCollection(System.Net.NetworkInformation.UnicastIPAddressInformationCollection unicastIPAddressInformationCollection)
		{
			if ((unicastIPAddressInformationCollection != null))
			{
				return new UnicastIPAddressInformationCollection(unicastIPAddressInformationCollection);
			}
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.UnicastIPAddressInformationCollection(UnicastIPAddressInformationCollection unicastIPAddressInformationCollection)
		{
			if ((unicastIPAddressInformationCollection != null))
			{
				return unicastIPAddressInformationCollection._UnicastIPAddressInformationCollection;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object must be a framework UnicastIPAddressInformationCollection, or the
		/// cast throws InvalidCastException; a null ClrObject yields null.
		/// </summary>
		public static implicit operator UnicastIPAddressInformationCollection(ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new UnicastIPAddressInformationCollection(((System.Net.NetworkInformation.UnicastIPAddressInformationCollection)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}

		public static implicit operator ClrObject(UnicastIPAddressInformationCollection unicastIPAddressInformationCollection)
		{
			if ((unicastIPAddressInformationCollection != null))
			{
				return ClrUtils.AsClrObject(unicastIPAddressInformationCollection._UnicastIPAddressInformationCollection);
			}
			return null;
		}

		/// <summary>
		/// Read from the wrapped collection on each access, so it reflects whatever that collection
		/// holds at the time.
		/// </summary>
		[DispId(0)]
		public int Count
		{
			get
			{
				return _UnicastIPAddressInformationCollection.Count;
			}
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _UnicastIPAddressInformationCollection.IsReadOnly;
			}
		}

		/// <summary>
		/// Exposed as a property named _Item because of IndexerName. Valid indices run from 0 to
		/// Count - 1, e.g. 0, 1 and 2 when Count is 3; out-of-range handling is left to the
		/// framework.
		/// </summary>
		[DispId(2)]
		[System.Runtime.CompilerServices.IndexerName("_Item")]
		public UnicastIPAddressInformation this[int index]
		{
			get
			{
				return ((UnicastIPAddressInformation)(_UnicastIPAddressInformationCollection[index]));
			}
		}

		/// <summary>
		/// Copies into the framework array obtained by casting the library array type, starting at
		/// offset. That array needs offset + Count elements, so 2 entries at offset 1 need length
		/// 3.
		/// </summary>
		[DispId(3)]
		public void CopyTo(UnicastIPAddressInformationArray array, int offset)
		{
			_UnicastIPAddressInformationCollection.CopyTo(((System.Net.NetworkInformation.UnicastIPAddressInformation[])(array)), offset);
		}

		/// <summary>
		/// The framework's collection is read-only, so Add, Remove and Clear throw
		/// NotSupportedException on it, and IsReadOnly is true.
		/// </summary>
		[DispId(4)]
		public void Add(UnicastIPAddressInformation address)
		{
			_UnicastIPAddressInformationCollection.Add(((System.Net.NetworkInformation.UnicastIPAddressInformation)(address)));
		}

		[DispId(5)]
		public bool Contains(UnicastIPAddressInformation address)
		{
			return _UnicastIPAddressInformationCollection.Contains(((System.Net.NetworkInformation.UnicastIPAddressInformation)(address)));
		}

		/// <summary>
		/// The framework enumerator is wrapped by ClrUtils.Wrap as a GenericIEnumerator, giving COM
		/// clients a library type to step through.
		/// </summary>
		[DispId(6)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_UnicastIPAddressInformationCollection.GetEnumerator());
		}

		[DispId(7)]
		public bool Remove(UnicastIPAddressInformation address)
		{
			return _UnicastIPAddressInformationCollection.Remove(((System.Net.NetworkInformation.UnicastIPAddressInformation)(address)));
		}

		[DispId(8)]
		public void Clear()
		{
			_UnicastIPAddressInformationCollection.Clear();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _UnicastIPAddressInformationCollection.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			return _UnicastIPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _UnicastIPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _UnicastIPAddressInformationCollection.GetHashCode();
		}

		/// <summary>
		/// Wraps the collection itself as the library's non-generic IEnumerable, separate from the
		/// enumerator returned by GetEnumerator.
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_UnicastIPAddressInformationCollection);
		}

		[DispId(14)]
		public Type GetType()
		{
			return ((Type)(_UnicastIPAddressInformationCollection.GetType()));
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return ((Type)(base.GetType()));
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _UnicastIPAddressInformationCollection;
		}

		/// <summary>
		/// Passes the wrapped collection, not this wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_UnicastIPAddressInformationCollection);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_UnicastIPAddressInformationCollection);
		}
	}
}

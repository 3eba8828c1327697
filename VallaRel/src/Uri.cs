/*
 * Exposes System.Uri and System.Uri[] to late-bound callers through two wrapper classes whose
 * members carry fixed DispId numbers. Uri holds one System.Uri and forwards each property and
 * method to it. Implicit operators convert between the wrapper, the raw System.Uri and ClrObject,
 * and each of them maps null to null. UriArray holds a System.Uri[] and forwards to System.Array's
 * static and instance methods. Before each call it turns wrapped comparers, predicates and actions
 * back into plain IComparer or delegate objects. Both classes keep the raw object in one private
 * field, and Unwrap hands that object out as-is, so anything obtained that way shares state with
 * the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Collections;
namespace VallaRel
{
	/// <summary>
	/// Wraps a single System.Uri. System.Uri is immutable, so handing out the inner instance
	/// through Unwrap or the conversions never lets one holder change another's value.
	/// </summary>
	public class Uri : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned, and every member reads it. A wrapper
		/// built directly from a null System.Uri therefore fails on first use with
		/// NullReferenceException; the implicit conversions avoid this by returning null instead of
		/// wrapping null.
		/// </summary>
		private System.Uri _Uri;
		/// <summary>
		/// Takes the given instance without copying it. The implicit conversion from System.Uri
		/// goes through here.
		/// </summary>
		public Uri(System.Uri uri)
		{
			_Uri = uri;
		}
		public Uri(System.String uriString)
		{
			// System.Uri does the parsing, so a malformed or relative string makes this
			// constructor throw UriFormatException instead of producing a wrapper.
			_Uri = new System.Uri(uriString);
		}
		public Uri(System.String uriString, System.UriKind uriKind)
		{
			// uriKind decides whether relative strings are accepted. For example, UriKind.Relative
			// lets "docs/a.html" parse, while the one-argument constructor would reject it.
			_Uri = new System.Uri(uriString, uriKind);
		}
		public Uri(VallaRel.Uri baseUri, System.String relativeUri)
		{
			_Uri = new System.Uri((System.Uri)baseUri, relativeUri);
		}
		public Uri(VallaRel.Uri baseUri, VallaRel.Uri relativeUri)
		{
			// Same resolution with a wrapped relative part; both arguments are unwrapped to their
			// inner System.Uri first.
			_Uri = new System.Uri((System.Uri)baseUri, (System.Uri)relativeUri);
		}
		public static implicit operator Uri(System.Uri uri)
		{
			// Mapping null to null is what lets methods such as MakeRelativeUri and GetValue
			// return a System.Uri directly as a Uri.
			return uri == null ? null : new Uri(uri);
		}
		public static implicit operator System.Uri(Uri uri)
		{
			// Returns the inner instance itself, so the raw value and the wrapper refer to the
			// same System.Uri.
			return uri == null ? null : uri._Uri;
		}
		public static implicit operator Uri(ClrObject rObject)
		{
			// The object returned by ClrUtils.UnwrapObject must be a System.Uri, or the cast
			// throws InvalidCastException.
			return rObject == null ? null : new Uri((System.Uri)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(Uri uri)
		{
			// Wraps the inner System.Uri rather than this wrapper. UriArray's conversion to
			// ClrObject differs: it wraps the UriArray itself.
			return uri == null ? null : ClrUtils.AsClrObject(uri._Uri);
		}
		/// <summary>
		/// The DispId numbers are the dispatch identifiers that late-bound callers use to reach
		/// each member. They run from 0 to 35 in this class, so shifting them changes which member
		/// a given identifier reaches.
		/// </summary>
		[DispId(0)]
		public System.String AbsolutePath
		{
			get
			{
				return _Uri.AbsolutePath;
			}
		}
		[DispId(1)]
		public System.String AbsoluteUri
		{
			get
			{
				return _Uri.AbsoluteUri;
			}
		}
		[DispId(2)]
		public System.String LocalPath
		{
			get
			{
				return _Uri.LocalPath;
			}
		}
		[DispId(3)]
		public System.String Authority
		{
			get
			{
				return _Uri.Authority;
			}
		}
		[DispId(4)]
		public System.UriHostNameType HostNameType
		{
			get
			{
				return _Uri.HostNameType;
			}
		}
		[DispId(5)]
		public System.Boolean IsDefaultPort
		{
			get
			{
				return _Uri.IsDefaultPort;
			}
		}
		[DispId(6)]
		public System.Boolean IsFile
		{
			get
			{
				return _Uri.IsFile;
			}
		}
		[DispId(7)]
		public System.Boolean IsLoopback
		{
			get
			{
				return _Uri.IsLoopback;
			}
		}
		[DispId(8)]
		public System.String PathAndQuery
		{
			get
			{
				return _Uri.PathAndQuery;
			}
		}
		[DispId(9)]
		public StringArray Segments
		{
			get
			{
				return (StringArray)_Uri.Segments;
			}
		}
		[DispId(10)]
		public System.Boolean IsUnc
		{
			get
			{
				return _Uri.IsUnc;
			}
		}
		[DispId(11)]
		public System.String Host
		{
			get
			{
				return _Uri.Host;
			}
		}
		[DispId(12)]
		public System.Int32 Port
		{
			get
			{
				return _Uri.Port;
			}
		}
		[DispId(13)]
		public System.String Query
		{
			get
			{
				return _Uri.Query;
			}
		}
		[DispId(14)]
		public System.String Fragment
		{
			get
			{
				return _Uri.Fragment;
			}
		}
		[DispId(15)]
		public System.String Scheme
		{
			get
			{
				return _Uri.Scheme;
			}
		}
		[DispId(16)]
		public System.String OriginalString
		{
			get
			{
				return _Uri.OriginalString;
			}
		}
		[DispId(17)]
		public System.String DnsSafeHost
		{
			get
			{
				return _Uri.DnsSafeHost;
			}
		}
		[DispId(18)]
		public System.Boolean IsAbsoluteUri
		{
			get
			{
				return _Uri.IsAbsoluteUri;
			}
		}
		[DispId(19)]
		public System.Boolean UserEscaped
		{
			get
			{
				return _Uri.UserEscaped;
			}
		}
		[DispId(20)]
		public System.String UserInfo
		{
			get
			{
				return _Uri.UserInfo;
			}
		}
		[DispId(21)]
		public System.String GetLeftPart(System.UriPartial part)
		{
			return _Uri.GetLeftPart(part);
		}
		[DispId(22)]
		public override System.Int32 GetHashCode()
		{
			// Hashing and both Equals overloads all defer to the inner System.Uri, so they agree
			// with each other.
			return _Uri.GetHashCode();
		}
		[DispId(23)]
		public override System.String ToString()
		{
			return _Uri.ToString();
		}
		[DispId(24)]
		public override System.Boolean Equals(System.Object comparand)
		{
			// The comparand passes through ClrUtils.UnwrapObject first, and System.Uri.Equals
			// compares against whatever that call returns.
			return _Uri.Equals(ClrUtils.UnwrapObject(comparand));
		}
		[DispId(25)]
		public System.Boolean Equals(ClrObject comparand)
		{
			return _Uri.Equals(ClrUtils.UnwrapObject(comparand));
		}
		[DispId(26)]
		public Uri MakeRelativeUri(Uri uri)
		{
			return _Uri.MakeRelativeUri((System.Uri)uri);
		}
		[DispId(27)]
		public System.String GetComponents(System.UriComponents components, System.UriFormat format)
		{
			return _Uri.GetComponents(components, format);
		}
		[DispId(28)]
		public System.Boolean IsWellFormedOriginalString()
		{
			return _Uri.IsWellFormedOriginalString();
		}
		[DispId(29)]
		public System.Boolean IsBaseOf(Uri uri)
		{
			return _Uri.IsBaseOf((System.Uri)uri);
		}
		[DispId(30)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Uri);
		}
		[DispId(31)]
		public Type GetType()
		{
			// This GetType hides object.GetType for callers holding a Uri and reports the inner
			// System.Uri's type. GetWrappedType reports base.GetType(), which is the runtime type
			// of this wrapper.
			return (Type)_Uri.GetType();
		}
		[DispId(32)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(33)]
		public System.Object Unwrap()
		{
			// Hands out the inner instance itself, with no copy.
			return _Uri;
		}
		[DispId(34)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Uri);
		}
		[DispId(35)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Uri);
		}
	}

	/// <summary>
	/// Wraps a System.Uri[] whose elements are stored raw and turned into Uri wrappers only as they
	/// are read. Every member works on the single array held in _array.
	/// </summary>
	public class UriArray : IClrObject
	{
		/// <summary>
		/// Replaced only by Resize. Every other operation changes this array in place, so any
		/// holder of the same array sees the changes.
		/// </summary>
		private System.Uri[] _array;
		public UriArray(System.Array array)
		{
			// The array must be castable to System.Uri[]; any other element type throws
			// InvalidCastException. No copy is made.
			_array = (System.Uri[])array;
		}
		public UriArray(System.Uri[] array)
		{
			_array = array;
		}
		public UriArray(System.Int32 Capacity)
		{
			// Starts with Capacity null slots, and each of them reads back as a null Uri.
			_array = new System.Uri[Capacity];
		}
		public UriArray(ClrObject array)
		{
			// Three cases are tried in order. A ClrObject holding a UriArray shares that wrapper's
			// backing array. One holding an array is unwrapped by ClrUtils.UnWrapArray and cast to
			// System.Uri[]. Anything else must unwrap to a single System.Uri, which becomes a
			// one-element array.
			if (array.Unwrap() is UriArray)
			{
				// No copy is made: both wrappers share one array until either of them calls
				// Resize.
				_array = (array.Unwrap() as UriArray)._array;
			}
			else if (array.IsArray )
			{
				_array = (System.Uri[])ClrUtils.UnWrapArray((object)array);
			}
			else
			{
				_array = new System.Uri[] { (System.Uri)array.Unwrap() };
			}
		}
		~UriArray()
		{
			_array = null;
		}
		public static implicit operator UriArray(System.Uri[] array)
		{
			// Wraps without copying, so writes through the wrapper show up in the caller's
			// original array.
			return array == null ? null : new UriArray(array);
		}
		public static implicit operator System.Uri[](UriArray array)
		{
			return array == null ? null : array._array;
		}
		public static implicit operator UriArray(ClrObject array)
		{
			return array == null ? null : new UriArray(array);
		}
		public static implicit operator ClrObject(UriArray array)
		{
			// Wraps the UriArray itself rather than its inner array, which is why the ClrObject
			// constructor checks for a UriArray first.
			return array == null ? null : new ClrObject((object)array);
		}
		[DispId(0)]
		public System.Boolean IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}
		[DispId(1)]
		public System.Boolean IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}
		[DispId(2)]
		public System.Boolean IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}
		[DispId(3)]
		public System.Int32 Length
		{
			get
			{
				return _array.Length;
			}
		}
		[DispId(4)]
		public System.Int64 LongLength
		{
			get
			{
				return _array.Length;
			}
		}
		[DispId(5)]
		public System.Int32 Rank
		{
			get
			{
				// A System.Uri[] is single-dimensional and zero-based, so this is 1. Dimension 0
				// is the only one that GetLength, GetLowerBound and GetUpperBound accept.
				return _array.Rank;
			}
		}
		[DispId(6)]
		public System.Object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				// For an array, SyncRoot is the array itself; here it comes wrapped as a
				// ClrObject.
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		[DispId(8)]
		public Uri this[System.Int32 Index]
		{
			get
			{
				// Index access goes through GetValue and SetValue, so a null slot reads as a null
				// Uri and assigning a null Uri stores null.
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}
		[DispId(9)]
		public System.Int32 BinarySearch(Uri value)
		{
			// The array must already be sorted in the order used here. On a miss, the result is
			// the bitwise complement of the insertion point: a value falling between slots 0 and 1
			// returns ~1, which is -2.
			return System.Array.BinarySearch<System.Uri>(_array, (System.Uri)value);
		}
		[DispId(10)]
		public System.Int32 BinarySearch(Uri value,
										 VallaRel.Collections.IComparer comparer)
		{
			// If the comparer's AsObject is not a System.Collections.IComparer, the as operator
			// yields null. The search then falls back to the default comparison without raising an
			// error.
			return System.Array.BinarySearch(_array, (object)(System.Uri)value,
											 comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		[DispId(11)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, Uri value)
		{
			// Examines only slots index through index+length-1, but the returned index, or the
			// complement of the insertion point, still counts from the start of the whole array.
			return System.Array.BinarySearch<System.Uri>(_array, index, length, (System.Uri)value);
		}
		[DispId(12)]
		public System.Int32 BinarySearch(System.Int32 index,
										 System.Int32 length,
										 Uri value,
										 VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Uri)value,
											 comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		[DispId(13)]
		public void Clear(System.Int32 index, System.Int32 length)
		{
			// Sets length slots starting at index to null; the array keeps its size.
			System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public UriArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new UriArray((System.Uri[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(System.Int32 sourceIndex,
									VallaRel.Array destinationArray,
									System.Int32 destinationIndex,
									System.Int32 length)
		{
			// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy cannot
			// finish. It also rejects copies that would need downcasts or boxing.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray,
						 System.Int32 length)
		{
			// Copies from index 0 of both arrays. The destination is converted to System.Array and
			// must accept System.Uri elements.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray,
						 System.Int64 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(System.Int32 sourceIndex,
						 VallaRel.Array destinationArray,
						 System.Int32 destinationIndex,
						 System.Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(System.Int64 sourceIndex,
						 VallaRel.Array destinationArray,
						 System.Int64 destinationIndex,
						 System.Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(VallaRel.Array array,
						   System.Int32 index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, System.Int64 index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator comes from the raw array, so it walks the System.Uri elements in
			// index order.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
		[DispId(26)]
		public System.Int32 GetLength(System.Int32 dimension)
		{
			return _array.GetLength(dimension);
		}
		[DispId(27)]
		public System.Int64 GetLongLength(System.Int32 dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public System.Int32 GetLowerBound(System.Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public System.Int32 GetUpperBound(System.Int32 dimension)
		{
			// For Length 3, GetUpperBound(0) is 2 and GetLowerBound(0) is 0.
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public Uri GetValue(System.Int32 index)
		{
			// The element is cast to System.Uri and then wrapped by the implicit conversion, which
			// gives null for a null slot.
			return (System.Uri)_array.GetValue(index);
		}
		[DispId(31)]
		public Uri GetValue(System.Int64 index)
		{
			return (System.Uri)_array.GetValue(index);
		}
		[DispId(32)]
		public Uri GetValue(Int32Array indices)
		{
			return (System.Uri)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public Uri GetValue(Int64Array indices)
		{
			return (System.Uri)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public Uri GetValue(System.Int32 index1, System.Int32 index2)
		{
			return (System.Uri)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public Uri GetValue(System.Int64 index1,
							System.Int64 index2)
		{
			return (System.Uri)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public Uri GetValue(System.Int32 index1,
							System.Int32 index2,
							System.Int32 index3)
		{
			return (System.Uri)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public Uri GetValue(System.Int64 index1,
							System.Int64 index2,
							System.Int64 index3)
		{
			return (System.Uri)_array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public System.Int32 IndexOf(Uri value)
		{
			// Matching uses System.Uri's equality, and -1 means no match. A null value converts to
			// null and finds the first null slot.
			return System.Array.IndexOf<System.Uri>(_array, (System.Uri)value);
		}
		[DispId(39)]
		public System.Int32 IndexOf(Uri value, System.Int32 startIndex)
		{
			return System.Array.IndexOf<System.Uri>(_array, (System.Uri)value, startIndex);
		}
		[DispId(40)]
		public System.Int32 IndexOf(Uri value, System.Int32 startIndex, System.Int32 count)
		{
			return System.Array.IndexOf<System.Uri>(_array, (System.Uri)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[DispId(42)]
		public System.Int32 LastIndexOf(Uri value)
		{
			return System.Array.LastIndexOf<System.Uri>(_array, (System.Uri)value);
		}
		[DispId(43)]
		public System.Int32 LastIndexOf(Uri value, System.Int32 startIndex)
		{
			// The search runs backward from startIndex toward 0; startIndex 2 examines slots 2, 1
			// and 0.
			return System.Array.LastIndexOf<System.Uri>(_array, (System.Uri)value, startIndex);
		}
		[DispId(44)]
		public System.Int32 LastIndexOf(Uri value, System.Int32 startIndex, System.Int32 count)
		{
			// Only count slots ending at startIndex are examined, so startIndex 4 with count 2
			// looks at slots 4 and 3.
			return System.Array.LastIndexOf<System.Uri>(_array, (System.Uri)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(System.Int32 index, System.Int32 length)
		{
			System.Array.Reverse(_array, index, length);
		}
		[DispId(47)]
		public void SetValue(Uri value, System.Int32 index)
		{
			// A null Uri converts to null, so passing one clears the slot.
			_array.SetValue((object)(System.Uri)value, index);
		}
		[DispId(48)]
		public void SetValue(Uri value, System.Int64 index)
		{
			_array.SetValue((object)(System.Uri)value, index);
		}
		[DispId(49)]
		public void SetValue(Uri value, Int32Array indices)
		{
			_array.SetValue((object)(System.Uri)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(Uri value, Int64Array indices)
		{
			_array.SetValue((object)(System.Uri)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(Uri value,
							 System.Int32 index1, System.Int32 index2)
		{
			_array.SetValue((object)(System.Uri)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(Uri value,
							 System.Int64 index1, System.Int64 index2)
		{
			_array.SetValue((object)(System.Uri)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(Uri value, System.Int32 index1,
							 System.Int32 index2, System.Int32 index3)
		{
			_array.SetValue((object)(System.Uri)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(Uri value, System.Int64 index1,
							 System.Int64 index2, System.Int64 index3)
		{
			_array.SetValue((object)(System.Uri)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort()
		{
			// Sorts _array in place, using the default comparison for System.Uri.
			System.Array.Sort<System.Uri>(_array);
		}
		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			// Sorts the two given arrays against each other and leaves _array untouched. items is
			// reordered to follow keys.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// As in BinarySearch, a comparer that is not a System.Collections.IComparer becomes
			// null, and the default order is used.
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items,
						 VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items,
												comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		[DispId(59)]
		public void Sort(System.Int32 index, System.Int32 length)
		{
			System.Array.Sort<System.Uri>(_array, index, length);
		}
		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items,
						 System.Int32 index, System.Int32 length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items,
												  index, length);
		}
		[DispId(61)]
		public void Sort(System.Int32 index, System.Int32 length,
						 VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items,
						 System.Int32 index, System.Int32 length,
						 VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items,
										index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		[DispId(63)]
		public Type GetType()
		{
			return (Type)_array.GetType();
		}
		[DispId(64)]
		public System.Object Unwrap()
		{
			return _array;
		}
		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)(System.Array)_array;
		}
		[DispId(68)]
		public void Resize(System.Int32 newSize)
		{
			// Array.Resize allocates a new array, copies the overlapping elements and stores the
			// new array in _array. A length-2 array resized to 4 gains two null slots; resized to
			// 1, it keeps only slot 0. Arrays obtained earlier through Unwrap, or shared with
			// another UriArray, keep the old contents and stop tracking this one.
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType()
		{
			// As in Uri, this reports the wrapper's runtime type, while GetType reports the inner
			// array's type.
			return (Type)base.GetType();
		}
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current array, so later SetValue or Sort calls show
			// through it. After Resize, it still shows the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[DispId(71)]
		public System.Boolean Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a =>
			{
				// match is unwrapped again for each element and must be a Predicate<System.Uri>,
				// or the cast throws InvalidCastException on the first element tested. On an empty
				// array it is never unwrapped, and the result is false.
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(72)]
		public Uri Find(GenericPredicate match)
		{
			// When nothing matches, Array.Find returns null, and the cast turns that into a null
			// Uri.
			return (Uri)System.Array.Find(_array, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(73)]
		public UriArray FindAll(GenericPredicate match)
		{
			// FindAll builds a new array, so the result does not share storage with this one.
			return (UriArray)System.Array.FindAll(_array, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(75)]
		public int FindIndex(int startIndex,
							 GenericPredicate match)
		{
			// Searches from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count,
							 GenericPredicate match)
		{
			// Searches count elements starting at startIndex; startIndex 1 with count 2 tests
			// slots 1 and 2.
			return System.Array.FindIndex(_array, startIndex, count, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(77)]
		public Uri FindLast(GenericPredicate match)
		{
			// Like Find, but scans from the last slot backward, so the highest-indexed match wins.
			return (Uri)System.Array.FindLast(_array, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex,
								 GenericPredicate match)
		{
			// Runs backward from startIndex toward slot 0.
			return System.Array.FindLastIndex(_array, startIndex, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count,
								 GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// action must unwrap to an Action<System.Uri>. It runs once per slot in index order,
			// including null slots.
			System.Array.ForEach(_array, a =>
			{
				((System.Action<System.Uri>)ClrUtils.UnwrapObject(action)).Invoke(a);
			});
		}
		[DispId(82)]
		public System.Boolean TrueForAll(GenericPredicate match)
		{
			// On an empty array the predicate is never invoked and the result is true.
			return System.Array.TrueForAll(_array, a =>
			{
				return ((System.Predicate<System.Uri>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
	}
}

/*
 * Wraps a System.Data.Odbc.OdbcParameterCollection so its list operations can be reached through
 * VallaRel types. One private field holds the collection, and every indexer, property and method
 * forwards to it. Parameters cross in both directions through the implicit conversions of the
 * OdbcParameter wrapper, so each read builds a new wrapper around an element already stored in the
 * collection. Arguments typed object or ClrObject pass through ClrUtils.UnwrapObject before they
 * reach the collection, and results go out through ClrUtils.AsClrObject or ClrUtils.Wrap. There is
 * no parameterless constructor, so a wrapper always starts from a collection that already exists.
 */
namespace VallaRel.Data.Odbc
{
	#region ClassOdbcParameterCollection
	public class OdbcParameterCollection : VallaRel.IClrObject
	{
		/// <summary>
		/// The only state of this class. All members act directly on this collection, so changes
		/// made through any wrapper of it, or through the ODBC command that owns it, are seen by
		/// all of them.
		/// </summary>
		private System.Data.Odbc.OdbcParameterCollection _OdbcParameterCollection;

		public OdbcParameterCollection(System.Data.Odbc.OdbcParameterCollection odbcParameterCollection) { _OdbcParameterCollection = odbcParameterCollection; }
		/// <summary>
		/// Gets the ODBC collection out of a generic DbParameterCollection wrapper through
		/// ClrUtils.UnWrap, so that wrapper is expected to hold an OdbcParameterCollection.
		/// </summary>
		public OdbcParameterCollection(VallaRel.Data.Common.DbParameterCollection dbparametercollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Odbc.OdbcParameterCollection>(dbparametercollection)) { }

		/// <summary>
		/// Null maps to null. Otherwise each conversion allocates a new wrapper that shares the
		/// same underlying collection.
		/// </summary>
		public static implicit operator OdbcParameterCollection(System.Data.Odbc.OdbcParameterCollection odbcParameterCollection)
		{
			return odbcParameterCollection == null ? null : new OdbcParameterCollection(odbcParameterCollection);
		}
		/// <summary>
		/// Returns the stored collection itself, not a copy.
		/// </summary>
		public static implicit operator System.Data.Odbc.OdbcParameterCollection(OdbcParameterCollection odbcParameterCollection)
		{
			return odbcParameterCollection == null ? null : odbcParameterCollection._OdbcParameterCollection;
		}

		public static implicit operator OdbcParameterCollection(VallaRel.ClrObject rObject)
		{
			// If the unwrapped object is a non-null value of another type, the cast throws
			// InvalidCastException.
			return rObject == null ? null : new OdbcParameterCollection((System.Data.Odbc.OdbcParameterCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator VallaRel.ClrObject(OdbcParameterCollection odbcParameterCollection)
		{
			return odbcParameterCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject(odbcParameterCollection._OdbcParameterCollection);
		}

		#region Properties
		/// <summary>
		/// Reading wraps the stored element in a new OdbcParameter each time, and writing converts
		/// the wrapper back to the ODBC parameter it holds. In the ODBC library an index outside 0
		/// to Count-1 throws IndexOutOfRangeException; for example, with Count 2, index 2 throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000000)]
		public OdbcParameter this[int index] { get => _OdbcParameterCollection[index]; set => _OdbcParameterCollection[index] = (System.Data.Odbc.OdbcParameter)value; }
		/// <summary>
		/// Looks up by ParameterName. In the ODBC library an unknown name throws
		/// IndexOutOfRangeException rather than returning null, so use Contains or IndexOf first
		/// when a name may be absent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000001)]
		public OdbcParameter this[string parameterName] { get => _OdbcParameterCollection[parameterName]; set => _OdbcParameterCollection[parameterName] = (System.Data.Odbc.OdbcParameter)value; }
		[System.Runtime.InteropServices.DispId(00000002)]
		public int Count => _OdbcParameterCollection.Count;
		[System.Runtime.InteropServices.DispId(00000003)]
		public bool IsFixedSize => _OdbcParameterCollection.IsFixedSize;
		[System.Runtime.InteropServices.DispId(00000004)]
		public bool IsReadOnly => _OdbcParameterCollection.IsReadOnly;
		[System.Runtime.InteropServices.DispId(00000005)]
		public bool IsSynchronized => _OdbcParameterCollection.IsSynchronized;
		[System.Runtime.InteropServices.DispId(00000006)]
		public object SyncRoot => _OdbcParameterCollection.SyncRoot;

		/// <summary>
		/// The same lock object as SyncRoot, wrapped through ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000007)]
		public VallaRel.ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameterCollection.SyncRoot);

		#endregion
		#region Method

		/// <summary>
		/// The wrapper is converted to its ODBC parameter, and the ODBC library adds it and returns
		/// that same parameter, which comes back in a new wrapper. Adding a parameter that already
		/// belongs to another OdbcParameterCollection throws ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000008)]
		public OdbcParameter Add(OdbcParameter value) => _OdbcParameterCollection.Add(value);

		/// <summary>
		/// The value is unwrapped before the parameter is created. With no type given, the ODBC
		/// provider infers it from that value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000009)]
		public OdbcParameter AddWithValue(string parameterName, object value) => _OdbcParameterCollection.AddWithValue(parameterName, VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(00000010)]
		public OdbcParameter AddWithValue(string parameterName, VallaRel.ClrObject value) => _OdbcParameterCollection.AddWithValue(parameterName, VallaRel.Common.ClrUtils.UnwrapObject(value));

		/// <summary>
		/// This overload and the two below create a new ODBC parameter inside the collection from
		/// the given arguments and return it wrapped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000011)]
		public OdbcParameter Add(string parameterName, System.Data.Odbc.OdbcType odbcType) => _OdbcParameterCollection.Add(parameterName, odbcType);

		[System.Runtime.InteropServices.DispId(00000012)]
		public OdbcParameter Add(string parameterName, System.Data.Odbc.OdbcType odbcType, int size) => _OdbcParameterCollection.Add(parameterName, odbcType, size);

		[System.Runtime.InteropServices.DispId(00000013)]
		public OdbcParameter Add(string parameterName, System.Data.Odbc.OdbcType odbcType, int size, string sourceColumn) => _OdbcParameterCollection.Add(parameterName, odbcType, size, sourceColumn);

		/// <summary>
		/// Adds every element of the array in order. The array reaches the ODBC collection through
		/// its conversion to the ODBC parameter array type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000014)]
		public void AddRange(OdbcParameterArray values) => _OdbcParameterCollection.AddRange(values);

		/// <summary>
		/// Matches on ParameterName. The overload below matches on the parameter instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000015)]
		public bool Contains(string value) => _OdbcParameterCollection.Contains(value);

		[System.Runtime.InteropServices.DispId(00000016)]
		public bool Contains(OdbcParameter value) => _OdbcParameterCollection.Contains(value);

		/// <summary>
		/// Copies the parameters into the array starting at the given index, which needs room for
		/// Count elements from that position onward.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000017)]
		public void CopyTo(OdbcParameterArray array, int index) => _OdbcParameterCollection.CopyTo(array, index);

		/// <summary>
		/// Returns -1 when this parameter instance is not in the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000018)]
		public int IndexOf(OdbcParameter value) => _OdbcParameterCollection.IndexOf(value);

		/// <summary>
		/// Later parameters move up one index, so an index captured before the insert may now point
		/// at a different parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000019)]
		public void Insert(int index, OdbcParameter value) => _OdbcParameterCollection.Insert(index, value);

		[System.Runtime.InteropServices.DispId(00000020)]
		public void Remove(OdbcParameter value) => _OdbcParameterCollection.Remove(value);

		/// <summary>
		/// Returns the position the item was added at, which is the old Count; for example, with
		/// three parameters already present the result is 3. In the ODBC library, an unwrapped
		/// value that is not an OdbcParameter throws InvalidCastException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000021)]
		public int Add(object value) => _OdbcParameterCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(0000000000000022)]
		public int Add(VallaRel.ClrObject value) => _OdbcParameterCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));

		/// <summary>
		/// Takes an untyped array; each element must be an OdbcParameter for the ODBC collection to
		/// accept it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000023)]
		public void AddRange(System.Array values) => _OdbcParameterCollection.AddRange(values);

		/// <summary>
		/// Removes all parameters, so any index or reference held from before then points at
		/// nothing in this collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000024)]
		public void Clear() => _OdbcParameterCollection.Clear();

		/// <summary>
		/// The argument is unwrapped first, so a ClrObject that holds a parameter from this
		/// collection is found.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000025)]
		public bool Contains(object value) => _OdbcParameterCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(0000000000000026)]
		public bool Contains(VallaRel.ClrObject value) => _OdbcParameterCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(0000000000000027)]
		public void CopyTo(System.Array array, int index) => _OdbcParameterCollection.CopyTo(array, index);

		/// <summary>
		/// Passes the collection's own enumerator through ClrUtils.Wrap. Changing the collection
		/// during enumeration follows the ODBC library's enumerator rules.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000028)]
		public VallaRel.Collections.IEnumerator GetEnumerator() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_OdbcParameterCollection.GetEnumerator());

		/// <summary>
		/// Returns -1 when no parameter has the given name, which makes this a check without the
		/// exception the string indexer throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000029)]
		public int IndexOf(string parameterName) => _OdbcParameterCollection.IndexOf(parameterName);

		/// <summary>
		/// The argument is unwrapped before the search; it returns -1 when it is absent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000030)]
		public int IndexOf(object value) => _OdbcParameterCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(0000000000000031)]
		public int IndexOf(VallaRel.ClrObject value) => _OdbcParameterCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));

		/// <summary>
		/// The value is unwrapped before insertion; the same type rules as Add(object) apply.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000032)]
		public void Insert(int index, object value) => _OdbcParameterCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(0000000000000033)]
		public void Insert(int index, VallaRel.ClrObject value) => _OdbcParameterCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(value));

		/// <summary>
		/// In the ODBC library, removing a parameter that is not in the collection throws
		/// ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000034)]
		public void Remove(object value) => _OdbcParameterCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));

		[System.Runtime.InteropServices.DispId(0000000000000035)]
		public void Remove(VallaRel.ClrObject value) => _OdbcParameterCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));

		/// <summary>
		/// Removing shifts every later parameter down one index. An out-of-range index throws
		/// IndexOutOfRangeException in the ODBC library.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000036)]
		public void RemoveAt(int index) => _OdbcParameterCollection.RemoveAt(index);

		/// <summary>
		/// Removes by ParameterName. An unknown name throws IndexOutOfRangeException in the ODBC
		/// library.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000037)]
		public void RemoveAt(string parameterName) => _OdbcParameterCollection.RemoveAt(parameterName);

		/// <summary>
		/// The plain form returns the raw lifetime object, and the underscore form wraps the same
		/// call with ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000038)]
		public object GetLifetimeService() => _OdbcParameterCollection.GetLifetimeService();

		[System.Runtime.InteropServices.DispId(0000000000000039)]
		public VallaRel.ClrObject GetLifetimeService_() => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameterCollection.GetLifetimeService());

		[System.Runtime.InteropServices.DispId(0000000000000040)]
		public object InitializeLifetimeService() => _OdbcParameterCollection.InitializeLifetimeService();

		[System.Runtime.InteropServices.DispId(0000000000000041)]
		public VallaRel.ClrObject InitializeLifetimeService_() => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameterCollection.InitializeLifetimeService());

		/// <summary>
		/// The remoting reference produced by the collection is returned as the
		/// VallaRel.Runtime.Remoting.ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000042)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) => _OdbcParameterCollection.CreateObjRef(requestedType);

		[System.Runtime.InteropServices.DispId(0000000000000043)]
		public override string ToString() => _OdbcParameterCollection.ToString();

		/// <summary>
		/// The argument is unwrapped before the comparison, and the comparison is made by the
		/// wrapped collection, not by this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000044)]
		public override bool Equals(object obj) => _OdbcParameterCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

		[System.Runtime.InteropServices.DispId(0000000000000045)]
		public bool Equals(VallaRel.ClrObject obj) => _OdbcParameterCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// The hash comes from the wrapped collection, so separate wrappers of one collection hash
		/// alike.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000046)]
		public override int GetHashCode() => _OdbcParameterCollection.GetHashCode();
		#endregion

		#region Interface implementation
		/// <summary>
		/// Each view passes the same stored collection to ClrUtils.Wrap under a base class or an
		/// interface, so it can be handed to code that expects the general data or collection
		/// types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000047)]
		public VallaRel.Data.Common.DbParameterCollection AsDbParameterCollection() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbParameterCollection>(_OdbcParameterCollection);
		[System.Runtime.InteropServices.DispId(0000000000000048)]
		public IDataParameterCollection AsIDataParameterCollection() => VallaRel.Common.ClrUtils.Wrap<IDataParameterCollection>(_OdbcParameterCollection);
		[System.Runtime.InteropServices.DispId(0000000000000049)]
		public VallaRel.Collections.IList AsIList() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_OdbcParameterCollection);
		[System.Runtime.InteropServices.DispId(0000000000000050)]
		public VallaRel.Collections.ICollection AsICollection() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OdbcParameterCollection);
		[System.Runtime.InteropServices.DispId(0000000000000051)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OdbcParameterCollection);

		#region Interface IClrObject implementation
		/// <summary>
		/// Reports the type of the wrapped ODBC collection. GetWrappedType below returns the
		/// runtime type of this wrapper class, obtained through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000052)]
		public new VallaRel.Type GetType() => _OdbcParameterCollection.GetType();
		[System.Runtime.InteropServices.DispId(0000000000000053)]
		public System.Type GetWrappedType() => base.GetType();
		/// <summary>
		/// Returns the stored collection itself, the same object the implicit conversion to the
		/// ODBC collection type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000054)]
		public object Unwrap() => _OdbcParameterCollection;
		[System.Runtime.InteropServices.DispId(0000000000000055)]
		public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_OdbcParameterCollection);
		/// <summary>
		/// Wraps the stored collection through ClrUtils.AsClrObject, the same result as the
		/// implicit conversion to ClrObject for a non-null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000056)]
		public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameterCollection);
		#endregion Interface IClrObject implementation

		#endregion Interface implementation

	}
	#endregion ClassOdbcParameterCollection
}

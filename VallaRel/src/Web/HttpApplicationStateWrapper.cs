using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Web {
	/// <summary>
	/// Wraps an instance of <see cref="System.Web.HttpApplicationStateWrapper" />
	/// - MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfSystemWebHttpApplicationStateWrapper.htm
	/// </summary>
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IClrObject))]
	[ClassInterface(ClassInterfaceType.None)]
	public class HttpApplicationStateWrapper : IClrObject {
		/// <summary>
		/// Holds the one wrapped application-state wrapper. All members forward to it and depend on
		/// it being non-null.
		/// </summary>
		private System.Web.HttpApplicationStateWrapper _HttpApplicationStateWrapper = null;

		/// <summary>
		/// Wraps/Creates a new instance of <see cref="System.Web.HttpApplicationStateWrapper" />
		/// </summary>
		public HttpApplicationStateWrapper(
			System.Web.HttpApplicationStateWrapper httpApplicationStateWrapper
		) {
			// The reference is stored as given. A null argument leaves every forwarding member to
			// fail on first use.
			_HttpApplicationStateWrapper = httpApplicationStateWrapper;
		}

		/// <summary>
		/// Wraps/Creates a new instance of <see cref="System.Web.HttpApplicationStateWrapper" />
		/// </summary>
		public HttpApplicationStateWrapper(
			HttpApplicationState httpApplicationState
		) {
			// This builds a fresh System.Web wrapper around the given state each time. Two
			// wrappers made this way from the same state are distinct objects, so reference Equals
			// between them is false.
			_HttpApplicationStateWrapper = new System.Web.HttpApplicationStateWrapper(httpApplicationState);
		}

		/// <summary>
		/// Wraps/Creates a new instance of <see cref="System.Web.HttpApplicationStateWrapper" />
		/// </summary>
		public HttpApplicationStateWrapper(
			HttpApplicationStateBase httpapplicationstatebase
		) : this(httpapplicationstatebase.UnWrap<System.Web.HttpApplicationStateWrapper>()) {
		}

		/// <summary>
		/// Wraps the <see cref="System.Web.HttpApplicationStateWrapper" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator HttpApplicationStateWrapper(
			System.Web.HttpApplicationStateWrapper httpApplicationStateWrapper
		) {
			// Null maps to null, matching the other conversions, so absence survives the round
			// trip.
			if (httpApplicationStateWrapper != null) 
				return new HttpApplicationStateWrapper(httpApplicationStateWrapper);
			else
				return null;
		}
		
		/// <summary>
		/// Unwraps the <see cref="System.Web.HttpApplicationStateWrapper" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator System.Web.HttpApplicationStateWrapper(
			HttpApplicationStateWrapper httpApplicationStateWrapper
		) {
			// This hands back the exact instance stored in the field, which lets managed code
			// recover the System.Web object without reflection.
			if (httpApplicationStateWrapper != null)
				return httpApplicationStateWrapper._HttpApplicationStateWrapper;
			else
				return null;
		}

		/// <summary>
		/// Wraps the untyped <see cref="ClrObject" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator HttpApplicationStateWrapper(
			ClrObject rObject
		) {
			// The cast requires the ClrObject to hold a System.Web.HttpApplicationStateWrapper.
			// Any other HttpApplicationStateBase or unrelated object throws InvalidCastException
			// here.
			if (rObject != null) 
				return new HttpApplicationStateWrapper(
					(System.Web.HttpApplicationStateWrapper)ClrUtils.UnwrapObject(rObject)
				);
			else
				return null;
		}

		/// <summary>
		/// Wraps the <see cref="System.Web.HttpApplicationStateWrapper" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator ClrObject(
			HttpApplicationStateWrapper httpApplicationStateWrapper
		) {
			// The inner instance is converted, so the resulting ClrObject refers to the System.Web
			// object and not to this COM wrapper.
			if (httpApplicationStateWrapper != null)
				return httpApplicationStateWrapper._HttpApplicationStateWrapper.AsClrObject();
			else
				return null;
		}

		#region System.Web.HttpApplicationStateWrapper
				
		/// <summary>
		/// Gets the keys to all the items stored in this <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassallkeys.htm</para>
		/// </summary>
		[DispId(0)]
		public StringArray AllKeys { 
			get { 
				// The key array is converted into the project's StringArray so COM clients receive
				// a type they can index. It is a snapshot taken at call time.
				return (StringArray)_HttpApplicationStateWrapper.AllKeys;
			}
		}
				
		/// <summary>
		/// Gets a reference to an <see cref="System.Web.HttpApplicationState" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclasscontents.htm</para>
		/// </summary>
		[DispId(1)]
		public HttpApplicationStateBase Contents { 
			get { 
				// Contents is returned as the project's base wrapper type, so script code stays
				// inside the wrapped object model.
				return (HttpApplicationStateBase)_HttpApplicationStateWrapper.Contents;
			}
		}
				
		/// <summary>
		/// Gets the number of HttpApplicationState objects in the collection.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemcollectionsspecializednameobjectcollectionbaseclasscount.htm</para>
		/// </summary>
		[DispId(2)]
		public int Count { 
			get { 
				return _HttpApplicationStateWrapper.Count;
			}
		}

		/// <summary>
		/// Indicates whether the server application state instance is synchronized.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassissynchronized.htm</para>
		/// </summary>
		[DispId(3)]
		public bool IsSynchronized { 
			get { 
				return _HttpApplicationStateWrapper.IsSynchronized;
			}
		}
				
		/// <summary>
		/// Gets a <see cref="System.Collections.Specialized.NameObjectCollectionBase.KeysCollection" /> instance containing all the keys in the <see cref="System.Web.HttpApplicationStateWrapper" />
		/// </summary>
		[DispId(4)]
		public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys { 
			get { 
				// The keys collection is converted into the project type. Its contents follow the
				// store's key order at the time of access.
				return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection)_HttpApplicationStateWrapper.Keys;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the <see cref="System.Web.HttpApplicationStateWrapper" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclasssyncroot.htm</para>
		/// </summary>
		[DispId(5)]
		public object SyncRoot { 
			get { 
				return _HttpApplicationStateWrapper.SyncRoot;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the <see cref="System.Web.HttpApplicationStateWrapper" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclasssyncroot.htm</para>
		/// </summary>
		[DispId(6)]
		public ClrObject SyncRoot_ { 
			get { 
				return _HttpApplicationStateWrapper.SyncRoot.AsClrObject();
			}
		}
				
		/// <summary>
		/// Gets the item at the specified index.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassitem.htm</para>
		/// </summary>
		[DispId(7)]
		public object this[
			int index
		] { 
			get { 
				// The position is zero-based and forwarded unchanged. An index outside 0 to Count
				// - 1 throws from the wrapped collection.
				return _HttpApplicationStateWrapper[index];
			}
		}
				
		/// <summary>
		/// Gets or sets the value stored in a <see cref="System.Web.HttpApplicationStateWrapper" /> instance specified by name.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassitem.htm</para>
		/// </summary>
		[DispId(8)]
		public object this[
			string name
		] { 
			get { 
				// Reading a missing name is forwarded to the wrapped store. Unlike the Add and Set
				// members, the value comes back as the raw CLR object.
				return _HttpApplicationStateWrapper[name];
			}
			set { 
				// The value is unwrapped before storing, so a ClrObject assigned through this
				// indexer is kept as the underlying object, like Add and Set.
				_HttpApplicationStateWrapper[name] = ClrUtils.UnwrapObject(value);
			}
		}
				
		/// <summary>
		/// Retrieves the collection of static objects declared in the application state instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassstaticobjects.htm</para>
		/// </summary>
		[DispId(9)]
		public HttpStaticObjectsCollectionBase StaticObjects { 
			get { 
				// This converts through the implicit operator of the sibling wrapper class, so a
				// null StaticObjects becomes null rather than an empty wrapper.
				return (HttpStaticObjectsCollectionBase)_HttpApplicationStateWrapper.StaticObjects;
			}
		}
				
		/// <summary>
		/// Adds a value to the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassadd.htm</para>
		/// </summary>
		[DispId(10)]
		public void Add(
			string name, 
			object value
		) {
			// The value is unwrapped before storing, so the store holds the underlying CLR object.
			// Managed readers then see the same object a COM caller meant, not its wrapper.
			_HttpApplicationStateWrapper.Add(name, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Adds a value to the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassadd.htm</para>
		/// </summary>
		[DispId(11)]
		public void Add(
			string name, 
			ClrObject value
		) {
			// This is the ClrObject overload with the same unwrap rule. Both Add overloads must
			// keep unwrapping, or entries would differ by caller kind.
			_HttpApplicationStateWrapper.Add(name, ClrUtils.UnwrapObject(value));
		}
				
		/// <summary>
		/// Removes all objects from the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassclear.htm</para>
		/// </summary>
		[DispId(12)]
		public void Clear() {
			_HttpApplicationStateWrapper.Clear();
		}
				
		/// <summary>
		/// Copies the HttpApplicationStateBase collection key and value pairs to a one-dimensional array starting at the specified index in the array.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclasscopyto.htm</para>
		/// </summary>
		[DispId(13)]
		public void CopyTo(
			Array array, 
			int index
		) {
			_HttpApplicationStateWrapper.CopyTo(array, index);
		}
				
		/// <summary>
		/// Gets the value stored at the specified index in the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassget.htm</para>
		/// </summary>
		[DispId(14)]
		public object Get(
			int index
		) {
			// The index is zero-based and forwarded unchanged. Out-of-range values throw from the
			// wrapped collection.
			return _HttpApplicationStateWrapper.Get(index);
		}

		/// <summary>
		/// Gets the value stored at the specified index in the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassget.htm</para>
		/// </summary>
		[DispId(15)]
		public ClrObject Get_(
			int index
		) {
			// AsClrObject is applied to whatever Get returns, including a missing or null entry.
			// How null converts is decided by that extension.
			return _HttpApplicationStateWrapper.Get(index).AsClrObject();
		}
				
		/// <summary>
		/// Gets the value stored under the specified name in the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassget.htm</para>
		/// </summary>
		[DispId(16)]
		public object Get(
			string name
		) {
			// Lookup by name is forwarded unchanged. Whether the name match is case-sensitive is
			// decided by the wrapped store.
			return _HttpApplicationStateWrapper.Get(name);
		}

		/// <summary>
		/// Gets the value stored under the specified name in the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassget.htm</para>
		/// </summary>
		[DispId(17)]
		public ClrObject Get_(
			string name
		) {
			// This is the ClrObject form of Get(name), for script callers that need to invoke
			// members on the stored value.
			return _HttpApplicationStateWrapper.Get(name).AsClrObject();
		}
				
		/// <summary>
		/// Gets the enumerator for the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemcollectionsspecializednameobjectcollectionbaseclassgetenumerator.htm</para>
		/// </summary>
		[DispId(18)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			return _HttpApplicationStateWrapper.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
				
		/// <summary>
		/// Gets the key stored at the specified index.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassgetkey.htm</para>
		/// </summary>
		[DispId(19)]
		public string GetKey(
			int index
		) {
			return _HttpApplicationStateWrapper.GetKey(index);
		}
				
		/// <summary>
		/// Populates a <see cref="System.Runtime.Serialization.SerializationInfo" /> instance with the data needed to serialize the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemcollectionsspecializednameobjectcollectionbaseclassgetobjectdata.htm</para>
		/// </summary>
		[DispId(20)]
		public void GetObjectData(
			VallaRel.Runtime.Serialization.SerializationInfo info, 
			VallaRel.Runtime.Serialization.StreamingContext context
		) {
			_HttpApplicationStateWrapper.GetObjectData(info, context);
		}
				
		/// <summary>
		/// Locks a <see cref="System.Web.HttpApplicationStateWrapper" /> instance so that only the current user can access in the application state variables.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclasslock.htm</para>
		/// </summary>
		[DispId(21)]
		public void Lock() {
			// Lock and UnLock forward to the shared application state, so each Lock must be paired
			// with an UnLock or other requests stay blocked.
			_HttpApplicationStateWrapper.Lock();
		}
				
		/// <summary>
		/// Implements the <see cref="System.Runtime.Serialization.ISerializable" /> interface and is called back by the deserialization event when deserialization is complete.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemcollectionsspecializednameobjectcollectionbaseclassondeserialization.htm</para>
		/// </summary>
		[DispId(22)]
		public void OnDeserialization(
			object sender
		) {
			// The sender is unwrapped so the callback sees the same object whether a COM client
			// passed a wrapper or a plain value.
			_HttpApplicationStateWrapper.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}

		/// <summary>
		/// Implements the <see cref="System.Runtime.Serialization.ISerializable" /> interface and is called back by the deserialization event when deserialization is complete.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemcollectionsspecializednameobjectcollectionbaseclassondeserialization.htm</para>
		/// </summary>
		[DispId(23)]
		public void OnDeserialization(
			ClrObject sender
		) {
			_HttpApplicationStateWrapper.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}
				
		/// <summary>
		/// Removes the value with the specified name from the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassremove.htm</para>
		/// </summary>
		[DispId(24)]
		public void Remove(
			string name
		) {
			// Removal is by name and is forwarded unchanged. The wrapped store decides what
			// happens when the name is absent.
			_HttpApplicationStateWrapper.Remove(name);
		}
				
		/// <summary>
		/// Removes all objects from the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassremoveall.htm</para>
		/// </summary>
		[DispId(25)]
		public void RemoveAll() {
			_HttpApplicationStateWrapper.RemoveAll();
		}
				
		/// <summary>
		/// Removes the object specified by index from the <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassremoveat.htm</para>
		/// </summary>
		[DispId(26)]
		public void RemoveAt(
			int index
		) {
			// Entries after the removed position shift down by one. Indexes cached before this
			// call can point at different entries afterwards.
			_HttpApplicationStateWrapper.RemoveAt(index);
		}

		/// <summary>
		/// Updates the value of an object stored in a <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassset.htm</para>
		/// </summary>
		[DispId(27)]
		public void Set(
			string name, 
			object value
		) {
			// The value is unwrapped so Set stores the same kind of object as Add. Set replaces
			// the value for an existing name, while Add is the member for adding entries.
			_HttpApplicationStateWrapper.Set(name, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Updates the value of an object stored in a <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassset.htm</para>
		/// </summary>
		[DispId(28)]
		public void Set(
			string name, 
			ClrObject value
		) {
			_HttpApplicationStateWrapper.Set(name, ClrUtils.UnwrapObject(value));
		}
				
		/// <summary>
		/// Unlocks all objects in a <see cref="System.Web.HttpApplicationStateWrapper" /> instance.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpapplicationstatewrapperclassunlock.htm</para>
		/// </summary>
		[DispId(29)]
		public void UnLock() {
			// This releases the lock taken by Lock. It must run on every path after Lock,
			// including when the guarded work throws.
			_HttpApplicationStateWrapper.UnLock();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(30)]
		public override string ToString() {
			return _HttpApplicationStateWrapper.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" /> instances are considered equal.
		/// </summary>
		[DispId(31)]
		public override bool Equals(
			object obj
		) {
			// The argument is unwrapped first, so a wrapper compares equal to its inner instance
			// and to other wrappers around the same instance.
			return _HttpApplicationStateWrapper.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" /> instances are considered equal.
		/// </summary>
		[DispId(32)]
		public bool Equals(
			ClrObject obj
		) {
			return _HttpApplicationStateWrapper.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(33)]
		public override int GetHashCode() {
			// The hash is delegated to the inner instance to stay consistent with Equals, which
			// compares inner instances.
			return _HttpApplicationStateWrapper.GetHashCode();
		}

		/// <summary>
		/// Wraps this object instance into a HttpApplicationStateBase.
		/// </summary>
		[DispId(34)]
		public HttpApplicationStateBase AsHttpApplicationStateBase() {
			// This re-wraps the same inner instance in the base wrapper type. It creates no new
			// state.
			return _HttpApplicationStateWrapper.Wrap<HttpApplicationStateBase>();
		}

		/// <summary>
		/// Wraps this object instance into an ICollection interface.
		/// </summary>
		[DispId(35)]
		public VallaRel.Collections.ICollection AsICollection() {
			return _HttpApplicationStateWrapper.Wrap<VallaRel.Collections.ICollection>();
		}

		/// <summary>
		/// Wraps this object instance into an IEnumerable interface.
		/// </summary>
		[DispId(36)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return _HttpApplicationStateWrapper.Wrap<VallaRel.Collections.IEnumerable>();
		}

		/// <summary>
		/// Wraps this object instance into an ISerializable interface.
		/// </summary>
		[DispId(37)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return _HttpApplicationStateWrapper.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}

		/// <summary>
		/// Wraps this object instance into an IDeserializationCallback interface.
		/// </summary>
		[DispId(38)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() {
			return _HttpApplicationStateWrapper.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
		}

		/// <summary>
		/// Gets the <see cref="System.Type" /> of the current instance.
		/// </summary>
		[DispId(39)]
		public new Type GetType() {
			// This hides object.GetType and reports the inner System.Web type, not the type of
			// this wrapper.
			return (Type)_HttpApplicationStateWrapper.GetType();
		}

		/// <summary>
		/// Gets the wrapped <see cref="System.Type" /> of the current instance.
		/// </summary>
		[DispId(40)]
		public Type GetWrappedType() {
			// This returns this wrapper class's own runtime type, the reverse of GetType above.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets the underlying object.
		/// </summary>
		[DispId(41)]
		public object Unwrap() {
			return _HttpApplicationStateWrapper;
		}

		/// <summary>
		/// Returns an IntPtr for this object.
		/// </summary>
		[DispId(42)]
		public IntPtr AsPointer() {
			return _HttpApplicationStateWrapper.AsPointer();
		}

		/// <summary>
		/// Returns a <see cref="ClrObject"/> for this object.
		/// </summary>
		[DispId(43)]
		public ClrObject AsClrObject() {
			return _HttpApplicationStateWrapper.AsClrObject();
		}

		#endregion
	}
}

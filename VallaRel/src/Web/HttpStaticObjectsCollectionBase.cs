using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.IO;

namespace VallaRel.Web {
	/// <summary>
	/// Wraps an instance of <see cref="System.Web.HttpStaticObjectsCollectionBase" />
	/// - MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfSystemWebHttpStaticObjectsCollectionBase.htm
	/// </summary>
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IClrObject))]
	[ClassInterface(ClassInterfaceType.None)]
	public class HttpStaticObjectsCollectionBase : IClrObject {
		/// <summary>
		/// Holds the one wrapped instance. Every member forwards to it, so a wrapper is only usable
		/// when this reference is non-null.
		/// </summary>
		private System.Web.HttpStaticObjectsCollectionBase _HttpStaticObjectsCollectionBase = null;

		/// <summary>
		/// Wraps/Creates a new instance of <see cref="System.Web.HttpStaticObjectsCollectionBase" />
		/// </summary>
		public HttpStaticObjectsCollectionBase(
			System.Web.HttpStaticObjectsCollectionBase httpStaticObjectsCollectionBase
		) {
			// The reference is stored as given, without a copy or a null check. A null argument
			// yields a wrapper whose forwarding members dereference null on first use.
			_HttpStaticObjectsCollectionBase = httpStaticObjectsCollectionBase;
		}

		/// <summary>
		/// Wraps the <see cref="System.Web.HttpStaticObjectsCollectionBase" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator HttpStaticObjectsCollectionBase(
			System.Web.HttpStaticObjectsCollectionBase httpStaticObjectsCollectionBase
		) {
			// Null maps to null rather than to a wrapper around nothing. A null collection on the
			// managed side therefore stays null for the COM client instead of turning into an
			// object that fails later.
			if (httpStaticObjectsCollectionBase != null) 
				return new HttpStaticObjectsCollectionBase(httpStaticObjectsCollectionBase);
			else
				return null;
		}
		
		/// <summary>
		/// Unwraps the <see cref="System.Web.HttpStaticObjectsCollectionBase" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator System.Web.HttpStaticObjectsCollectionBase(
			HttpStaticObjectsCollectionBase httpStaticObjectsCollectionBase
		) {
			// This is the inverse of the conversion above. A null wrapper unwraps to null, and a
			// non-null wrapper hands back the very instance it was built with.
			if (httpStaticObjectsCollectionBase != null)
				return httpStaticObjectsCollectionBase._HttpStaticObjectsCollectionBase;
			else
				return null;
		}

		/// <summary>
		/// Wraps the untyped <see cref="ClrObject" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator HttpStaticObjectsCollectionBase(
			ClrObject rObject
		) {
			// The unwrapped value is cast to the exact System.Web type. Any other object behind
			// the ClrObject makes this conversion throw InvalidCastException instead of returning
			// null.
			if (rObject != null) 
				return new HttpStaticObjectsCollectionBase(
					(System.Web.HttpStaticObjectsCollectionBase)ClrUtils.UnwrapObject(rObject)
				);
			else
				return null;
		}

		/// <summary>
		/// Wraps the <see cref="System.Web.HttpStaticObjectsCollectionBase" /> object.
		/// Returns null if the object is null.
		/// </summary>
		public static implicit operator ClrObject(
			HttpStaticObjectsCollectionBase httpStaticObjectsCollectionBase
		) {
			// The wrapped instance is converted, not this wrapper. Script code holding the result
			// reaches the System.Web object directly.
			if (httpStaticObjectsCollectionBase != null)
				return httpStaticObjectsCollectionBase._HttpStaticObjectsCollectionBase.AsClrObject();
			else
				return null;
		}

		#region System.Web.HttpStaticObjectsCollectionBase
				
		/// <summary>
		/// Gets the number of items in this <see cref="System.Web.HttpStaticObjectsCollectionBase" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclasscount.htm</para>
		/// </summary>
		[DispId(0)]
		public int Count { 
			get { 
				// The count is read live from the wrapped collection on each call, so it can
				// change between reads.
				return _HttpStaticObjectsCollectionBase.Count;
			}
		}
				
		/// <summary>
		/// Gets a value indicating whether this <see cref="System.Web.HttpStaticObjectsCollectionBase" /> instance is read only.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassisreadonly.htm</para>
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly { 
			get { 
				return _HttpStaticObjectsCollectionBase.IsReadOnly;
			}
		}
				
		/// <summary>
		/// Gets a value indicating whether this <see cref="System.Web.HttpStaticObjectsCollectionBase" /> instance is synchronized.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassissynchronized.htm</para>
		/// </summary>
		[DispId(2)]
		public bool IsSynchronized { 
			get { 
				return _HttpStaticObjectsCollectionBase.IsSynchronized;
			}
		}
				
		/// <summary>
		/// Gets the <see cref="System.Object" /> with the specified name.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassitem.htm</para>
		/// </summary>
		[DispId(3)]
		public object this[
			string name
		] { 
			get { 
				return _HttpStaticObjectsCollectionBase[name];
			}
		}
				
		/// <summary>
		/// Indicates when a request is made for a particular instance (using the Item[Object] property for this <see cref="System.Web.HttpStaticObjectsCollectionBase" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassneveraccessed.htm</para>
		/// </summary>
		[DispId(4)]
		public bool NeverAccessed { 
			get { 
				return _HttpStaticObjectsCollectionBase.NeverAccessed;
			}
		}
				
		/// <summary>
		/// Gets an object that can be used to synchronize access to this <see cref="System.Web.HttpStaticObjectsCollectionBase" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclasssyncroot.htm</para>
		/// </summary>
		[DispId(5)]
		public object SyncRoot { 
			get { 
				return _HttpStaticObjectsCollectionBase.SyncRoot;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to this <see cref="System.Web.HttpStaticObjectsCollectionBase" /> as a <see cref="ClrObject" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclasssyncroot.htm</para>
		/// </summary>
		[DispId(6)]
		public ClrObject SyncRoot_ { 
			get { 
				// This is the ClrObject twin of SyncRoot, for late-bound clients that cannot use a
				// raw object. Locking is only coordinated with managed code if both sides lock the
				// same underlying root, not a wrapper around it.
				return _HttpStaticObjectsCollectionBase.SyncRoot.AsClrObject();
			}
		}
				
		/// <summary>
		/// Copies the members of this <see cref="System.Web.HttpStaticObjectsCollectionBase" /> to a one-dimensional Array, starting at the specified index in the Array.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassmemberscopyto.htm</para>
		/// </summary>
		[DispId(7)]
		public void CopyTo(
			Array array, 
			int index
		) {
			// The array and index pass through unchanged, so bounds and type checks are those of
			// the wrapped CopyTo. A too-small array or a bad index throws from there.
			_HttpStaticObjectsCollectionBase.CopyTo(array, index);
		}
				
		/// <summary>
		/// Returns an enumerator that can be used to iterate through the <see cref="System.Web.HttpStaticObjectsCollectionBase" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassgetenumerator.htm</para>
		/// </summary>
		[DispId(8)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// The enumerator is wrapped so COM clients get the project's IEnumerator contract
			// rather than the raw System.Collections one.
			return _HttpStaticObjectsCollectionBase.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
				
		/// <summary>
		/// Gets the <see cref="System.Object" /> with the specified name.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassgetobject.htm</para>
		/// </summary>
		[DispId(9)]
		public object GetObject(
			string name
		) {
			return _HttpStaticObjectsCollectionBase.GetObject(name);
		}

		/// <summary>
		/// Gets the <see cref="System.Object" /> as a <see cref="ClrObject" /> with the specified name.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassgetobject.htm</para>
		/// </summary>
		[DispId(10)]
		public ClrObject GetObject_(
			string name
		) {
			// This is the same lookup as GetObject, but wrapped as ClrObject. Callers that need to
			// invoke members on the result through script should use this form.
			return _HttpStaticObjectsCollectionBase.GetObject(name).AsClrObject();
		}
				
		/// <summary>
		/// Serializes this <see cref="System.Web.HttpStaticObjectsCollectionBase" /> using the specified <see cref="VallaRel.IO.BinaryWriter" />.
		/// <para>MS-Help://MS.NETFrameworkSDKv1.1/cpref/html/frlrfsystemwebhttpstaticobjectscollectionbaseclassserialize.htm</para>
		/// </summary>
		[DispId(11)]
		public void Serialize(
			BinaryWriter writer
		) {
			// The writer is passed straight through. Its type must be usable where the wrapped
			// Serialize expects a writer, which is why the IO namespace is imported here.
			_HttpStaticObjectsCollectionBase.Serialize(writer);
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(12)]
		public override string ToString() {
			return _HttpStaticObjectsCollectionBase.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" /> instances are considered equal.
		/// </summary>
		[DispId(13)]
		public override bool Equals(
			object obj
		) {
			// The argument is unwrapped first. This lets a wrapper compare equal to the System.Web
			// instance it wraps, and to another wrapper around that same instance.
			return _HttpStaticObjectsCollectionBase.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" /> instances are considered equal.
		/// </summary>
		[DispId(14)]
		public bool Equals(
			ClrObject obj
		) {
			// This overload exists so COM clients holding a ClrObject hit the same
			// unwrap-then-compare rule as the object overload.
			return _HttpStaticObjectsCollectionBase.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode() {
			// The hash is delegated to the wrapped instance so it stays consistent with Equals,
			// which also compares the wrapped instance.
			return _HttpStaticObjectsCollectionBase.GetHashCode();
		}

		/// <summary>
		/// Wraps this object instance into an ICollection interface.
		/// </summary>
		[DispId(16)]
		public VallaRel.Collections.ICollection AsICollection() {
			return _HttpStaticObjectsCollectionBase.Wrap<VallaRel.Collections.ICollection>();
		}

		/// <summary>
		/// Wraps this object instance into an IEnumerable interface.
		/// </summary>
		[DispId(17)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return _HttpStaticObjectsCollectionBase.Wrap<VallaRel.Collections.IEnumerable>();
		}

		/// <summary>
		/// Gets the <see cref="System.Type" /> of the current instance.
		/// </summary>
		[DispId(18)]
		public new Type GetType() {
			// This hides object.GetType and reports the type of the wrapped System.Web object, not
			// of this wrapper.
			return (Type)_HttpStaticObjectsCollectionBase.GetType();
		}

		/// <summary>
		/// Gets the wrapped <see cref="System.Type" /> of the current instance.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType() {
			// base.GetType() is the runtime type of this wrapper class itself. It is the opposite
			// of GetType above, despite the member name.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets the underlying object.
		/// </summary>
		[DispId(20)]
		public object Unwrap() {
			// The original reference is returned, not a copy. Changes made through it are visible
			// through this wrapper.
			return _HttpStaticObjectsCollectionBase;
		}

		/// <summary>
		/// Returns an IntPtr for this object.
		/// </summary>
		[DispId(21)]
		public IntPtr AsPointer() {
			return _HttpStaticObjectsCollectionBase.AsPointer();
		}

		/// <summary>
		/// Returns a <see cref="ClrObject"/> for this object.
		/// </summary>
		[DispId(22)]
		public ClrObject AsClrObject() {
			return _HttpStaticObjectsCollectionBase.AsClrObject();
		}

		#endregion
	}
}

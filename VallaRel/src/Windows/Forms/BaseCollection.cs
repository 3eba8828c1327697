using System;

using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps a System.Windows.Forms.BaseCollection so a COM host can reach it. Each member forwards
	/// to the wrapped instance, and DispId values fix the dispatch slot a caller binds to.
	/// Renumbering or reordering them breaks callers that bind by id.
	/// </summary>
	public class BaseCollection : IClrObject

	{

		/// <summary>
		/// Original instance of the wrapped object.
		/// </summary>
		private global::System.Windows.Forms.BaseCollection _BaseCollection;



		/// <summary>
		/// Constructor to create a wrapper object for the object System.Windows.Forms.BaseCollection.
		/// </summary>
		public BaseCollection(global::System.Windows.Forms.BaseCollection baseCollection)
		{
			// The argument is stored as given, with no null check. A wrapper built around null
			// fails on first member access rather than here.
			this._BaseCollection = baseCollection;
		}

		/// <summary>
		/// Constructor to create parameterless instance with a wrapper object for the object Windows.Forms.BaseCollection.
		/// </summary>
		public BaseCollection()
		{
			// Builds and owns a fresh native collection, so a host can create one without already
			// holding a CLR instance.
			this._BaseCollection = new System.Windows.Forms.BaseCollection();
		}

		/// <summary>
		/// Converts right side object to a VallaRel BaseCollection.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.BaseCollection(global::System.Windows.Forms.BaseCollection baseCollection)
		{
			// Null maps to null instead of to a wrapper around null. Converting from the native
			// type therefore never yields an empty wrapper.
			return baseCollection != null ? new global::VallaRel.Windows.Forms.BaseCollection(baseCollection) : null;
		}

		/// <summary>
		/// Converts right side VallaRel BaseCollection to native type.
		/// </summary>
		public static implicit operator global::System.Windows.Forms.BaseCollection(global::VallaRel.Windows.Forms.BaseCollection baseCollection)
		{
			// Hands back the same native instance this wrapper holds, not a copy. Changes made
			// through either side are seen by both.
			return baseCollection != null ? baseCollection._BaseCollection : null;
		}

		/// <summary>
		/// Converts right side ClrObject to a VallaRel BaseCollection.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.BaseCollection(global::VallaRel.ClrObject rObject)
		{
			// The unwrapped object is cast to BaseCollection. If the ClrObject holds some other
			// type, the cast throws InvalidCastException instead of returning null.
			return rObject != (global::VallaRel.ClrObject)null ? new global::VallaRel.Windows.Forms.BaseCollection((global::System.Windows.Forms.BaseCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// Converts right side VallaRel BaseCollection to a ClrObject.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Windows.Forms.BaseCollection baseCollection)
		{
			// A null wrapper becomes a null ClrObject. A non-null one is converted from the
			// wrapped instance, not from the wrapper itself.
			return baseCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(baseCollection._BaseCollection) : null;
		}

		/// <summary>
		/// Count.
		/// </summary>
		[DispId(0)]
		public int Count
		{
			get
			{
				
				return _BaseCollection.Count;
			}
		}
		
		/// <summary>
		/// IsReadOnly.
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				
				return _BaseCollection.IsReadOnly;
			}
		}
		
		/// <summary>
		/// IsSynchronized.
		/// </summary>
		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				
				return _BaseCollection.IsSynchronized;
			}
		}
		
		/// <summary>
		/// SyncRoot.
		/// </summary>
		[DispId(3)]
		public object SyncRoot
		{
			get
			{
				
				return _BaseCollection.SyncRoot;
			}
		}
		
		/// <summary>
		/// SyncRoot_.
		/// </summary>
		[DispId(4)]
		public ClrObject SyncRoot_
		{
			get
			{
				
				// Returns the same lock object as SyncRoot, but wrapped as a ClrObject. The
				// trailing underscore marks these ClrObject-returning variants of members that
				// otherwise return a raw object.
				return VallaRel.Common.ClrUtils.AsClrObject(_BaseCollection.SyncRoot);
			}
		}
		
		/// <summary>
		/// CopyTo.
		/// </summary>
		[DispId(5)]
		public void CopyTo(Array ar, int index)
		{
			try
			{
				// The catch only rethrows, so any exception from CopyTo, such as a bad index or a
				// too-small array, reaches the caller unchanged with its stack intact.
				_BaseCollection.CopyTo((global::System.Array)ar, index);
				
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// GetEnumerator.
		/// </summary>
		[DispId(6)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_BaseCollection.GetEnumerator());
		}
		
		/// <summary>
		/// GetLifetimeService.
		/// </summary>
		[DispId(7)]
		public object GetLifetimeService()
		{
			
			return _BaseCollection.GetLifetimeService();
		}
		
		/// <summary>
		/// GetLifetimeService_.
		/// </summary>
		[DispId(8)]
		public ClrObject GetLifetimeService_()
		{
			
			return VallaRel.Common.ClrUtils.AsClrObject(_BaseCollection.GetLifetimeService());
		}
		
		/// <summary>
		/// InitializeLifetimeService.
		/// </summary>
		[DispId(9)]
		public object InitializeLifetimeService()
		{
			
			return _BaseCollection.InitializeLifetimeService();
		}
		
		/// <summary>
		/// InitializeLifetimeService_.
		/// </summary>
		[DispId(10)]
		public ClrObject InitializeLifetimeService_()
		{
			
			return VallaRel.Common.ClrUtils.AsClrObject(_BaseCollection.InitializeLifetimeService());
		}
		
		/// <summary>
		/// CreateObjRef.
		/// </summary>
		[DispId(11)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			
			return (VallaRel.Runtime.Remoting.ObjRef)_BaseCollection.CreateObjRef((global::System.Type)requestedType);
		}
		
		/// <summary>
		/// ToString.
		/// </summary>
		[DispId(12)]
		public override string ToString()
		{
			
			return _BaseCollection.ToString();
		}
		
		/// <summary>
		/// Equals.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			
			// The argument is unwrapped first. Comparing against either a wrapper or the raw
			// object therefore tests the underlying instances.
			return _BaseCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Equals.
		/// </summary>
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			
			return _BaseCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// GetHashCode.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode()
		{
			
			// Delegates to the wrapped instance so the hash code stays consistent with Equals,
			// which also compares the wrapped instances.
			return _BaseCollection.GetHashCode();
		}
		
		/// <summary>
		/// AsMarshalByRefObject.
		/// </summary>
		[DispId(16)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			
			// Re-exposes the same native instance through another wrapper interface, without
			// creating a new collection.
			return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(this._BaseCollection);
		}
		
		/// <summary>
		/// AsICollection.
		/// </summary>
		[DispId(17)]
		public global::VallaRel.Collections.ICollection AsICollection()
		{
			
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(this._BaseCollection);
		}
		
		/// <summary>
		/// AsIEnumerable.
		/// </summary>
		[DispId(18)]
		public global::VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerable>(this._BaseCollection);
		}
		
		/// <summary>
		/// GetType.
		/// </summary>
		[DispId(19)]
		public new Type GetType()
		{
			
			// Hides object.GetType, so callers see the wrapped type rather than this wrapper
			// class. Use GetWrappedType for the wrapper's own type.
			return (Type)_BaseCollection.GetType();
		}
		
		/// <summary>
		/// GetWrappedType.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType and so reports this wrapper class, which the
			// hiding GetType above no longer exposes.
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the wrapped object.
		/// </summary>
		[DispId(21)]
		public object Unwrap()
		{
			
			// Return the wrapped CLR object
			return (object)_BaseCollection;
		}
		
		/// <summary>
		/// AsPointer.
		/// </summary>
		[DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return (global::System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_BaseCollection);
		}
		
		/// <summary>
		/// AsClrObject.
		/// </summary>
		[DispId(23)]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_BaseCollection);
		}
	};
}

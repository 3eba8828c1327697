using VallaRel.Common;
using global::System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.Description;
using global::System.IO;
using System.IO.Log;

namespace VallaRel.IO.Log
{
	/// <summary>
	/// Wraps one System.IO.Log.LogExtentCollection for COM clients, with dispatch ids 0 to 16. The
	/// overloads of Add and Remove each take their own id so late-bound callers can pick one by
	/// number. Null conversions return null.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class LogExtentCollection : IClrObject
	{
		#region private fields

		/// <summary>
		/// Set once by the constructor and shared by every forwarded call, so changes made through
		/// Add and Remove act on the live managed collection.
		/// </summary>
		private System.IO.Log.LogExtentCollection _LogExtentCollection;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.LogExtentCollection object into a new VallaRel.IO.Log.LogExtentCollection object.
		/// </summary>
		/// <param name="logExtentCollection">The System.IO.Log.LogExtentCollection object to wrap for the VallaRel.IO.Log.LogExtentCollection object.</param>
		public LogExtentCollection(System.IO.Log.LogExtentCollection logExtentCollection) { _LogExtentCollection = logExtentCollection; }

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.LogExtentCollection object into a new VallaRel.IO.Log.LogExtentCollection object.
		/// </summary>
		/// <param name="logExtentCollection">The System.IO.Log.LogExtentCollection object to wrap for the VallaRel.IO.Log.LogExtentCollection object.</param>
		/// <returns>A new VallaRel.IO.Log.LogExtentCollection object that wraps the Object.</returns>
		public static implicit operator LogExtentCollection(System.IO.Log.LogExtentCollection logExtentCollection) { if (logExtentCollection != null) { return new LogExtentCollection(logExtentCollection); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.LogExtentCollection object from the wrapped VallaRel.IO.Log.LogExtentCollection object specified.
		/// </summary>
		/// <param name="logExtentCollection">The wrapped VallaRel.IO.Log.LogExtentCollection object to return the managed System.IO.Log.LogExtentCollection object for.</param>
		/// <returns>The managed System.IO.Log.LogExtentCollection object contained within the wrapped VallaRel.IO.Log.LogExtentCollection object.</returns>
		public static implicit operator System.IO.Log.LogExtentCollection(LogExtentCollection logExtentCollection) { if (logExtentCollection != null) { return logExtentCollection._LogExtentCollection; } return null; }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.LogExtentCollection object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.LogExtentCollection object.</param>
		/// <returns>A new VallaRel.IO.Log.LogExtentCollection object that wraps the Object.</returns>
		public static implicit operator LogExtentCollection(ClrObject rObject) { if (rObject != null) { return new LogExtentCollection((System.IO.Log.LogExtentCollection)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.LogExtentCollection object specified.
		/// </summary>
		/// <param name="logExtentCollection">The wrapped VallaRel.IO.Log.LogExtentCollection object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.LogExtentCollection object.</returns>
		public static implicit operator ClrObject(LogExtentCollection logExtentCollection) { if (logExtentCollection != null) { return ClrUtils.AsClrObject(logExtentCollection._LogExtentCollection); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		[DispId(0)]
		public int Count 					{ get { return _LogExtentCollection.Count; } }

		/// <summary>
		/// FreeCount and Count are read straight from the managed collection on each call and are
		/// never cached.
		/// </summary>
		[DispId(1)]
		public int FreeCount { get { return _LogExtentCollection.FreeCount; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region ComVisible(true)

		[DispId(2)]
		public void Add(string path) { _LogExtentCollection.Add(path); }

		/// <summary>
		/// With the size form, the new extent's size comes from the caller. The path-only form at
		/// id 2 leaves sizing to the managed collection.
		/// </summary>
		[DispId(3)]
		public void Add(string path, long size) { _LogExtentCollection.Add(path, size); }

		/// <summary>
		/// The managed enumerator is wrapped as GenericIEnumerator so scripts can step through
		/// extents.
		/// </summary>
		[DispId(4)]
		public GenericIEnumerator GetEnumerator() { return ClrUtils.Wrap<GenericIEnumerator>(_LogExtentCollection.GetEnumerator()); }

		[DispId(5)]
		public void Remove(string path, bool force) { _LogExtentCollection.Remove(path, force); }

		/// <summary>
		/// The extent wrapper is unwrapped through its explicit conversion. A null wrapper becomes
		/// a null managed extent before the managed Remove sees it.
		/// </summary>
		[DispId(6)]
		public void Remove(LogExtent extent, bool force) { _LogExtentCollection.Remove((System.IO.Log.LogExtent)extent, force); }

		#endregion ComVisible(true)

		#region System.Object

		#region ComVisible(true)

		[DispId(7)]
		public override string ToString() { return _LogExtentCollection.ToString(); }

		[DispId(8)]
		public override bool Equals(object obj) { return _LogExtentCollection.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(9)]
		public bool Equals(ClrObject obj) { return _LogExtentCollection.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(10)]
		public override int GetHashCode() { return _LogExtentCollection.GetHashCode(); }

		/// <summary>
		/// This exposes the collection through the shared IEnumerable wrapper type so clients that
		/// enumerate generically can use it.
		/// </summary>
		[DispId(11)]
		public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_LogExtentCollection); }

		[DispId(12)]
		public Type GetType() { return (Type)_LogExtentCollection.GetType(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		[DispId(13)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(14)]
		public object Unwrap() { return _LogExtentCollection; }

		[DispId(15)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_LogExtentCollection); }

		[DispId(16)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LogExtentCollection); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

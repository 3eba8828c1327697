using VallaRel.Common;
using global::System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using global::System.IO;
using System.IO.Log;

namespace VallaRel.IO.Log
{
	/// <summary>
	/// Wraps one System.IO.Log.LogArchiveSnapshot for COM clients with fixed dispatch ids 0 to 12.
	/// The snapshot is read-only here: only getters and the Object and IClrObject members are
	/// exposed. Null managed objects and null ClrObjects convert to null rather than to an empty
	/// wrapper.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class LogArchiveSnapshot : IClrObject
	{
		#region private fields

		/// <summary>
		/// Set once by the constructor. A wrapper built around null fails on the first member
		/// access, not at construction.
		/// </summary>
		private System.IO.Log.LogArchiveSnapshot _LogArchiveSnapshot;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.LogArchiveSnapshot object into a new VallaRel.IO.Log.LogArchiveSnapshot object.
		/// </summary>
		/// <param name="logArchiveSnapshot">The System.IO.Log.LogArchiveSnapshot object to wrap for the VallaRel.IO.Log.LogArchiveSnapshot object.</param>
		public LogArchiveSnapshot(System.IO.Log.LogArchiveSnapshot logArchiveSnapshot) { _LogArchiveSnapshot = logArchiveSnapshot; }

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.LogArchiveSnapshot object into a new VallaRel.IO.Log.LogArchiveSnapshot object.
		/// </summary>
		/// <param name="logArchiveSnapshot">The System.IO.Log.LogArchiveSnapshot object to wrap for the VallaRel.IO.Log.LogArchiveSnapshot object.</param>
		/// <returns>A new VallaRel.IO.Log.LogArchiveSnapshot object that wraps the Object.</returns>
		public static implicit operator LogArchiveSnapshot(System.IO.Log.LogArchiveSnapshot logArchiveSnapshot) { if (logArchiveSnapshot != null) { return new LogArchiveSnapshot(logArchiveSnapshot); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.LogArchiveSnapshot object from the wrapped VallaRel.IO.Log.LogArchiveSnapshot object specified.
		/// </summary>
		/// <param name="logArchiveSnapshot">The wrapped VallaRel.IO.Log.LogArchiveSnapshot object to return the managed System.IO.Log.LogArchiveSnapshot object for.</param>
		/// <returns>The managed System.IO.Log.LogArchiveSnapshot object contained within the wrapped VallaRel.IO.Log.LogArchiveSnapshot object.</returns>
		public static implicit operator System.IO.Log.LogArchiveSnapshot(LogArchiveSnapshot logArchiveSnapshot) { if (logArchiveSnapshot != null) { return logArchiveSnapshot._LogArchiveSnapshot; } return null; }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.LogArchiveSnapshot object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.LogArchiveSnapshot object.</param>
		/// <returns>A new VallaRel.IO.Log.LogArchiveSnapshot object that wraps the Object.</returns>
		public static implicit operator LogArchiveSnapshot(ClrObject rObject) { if (rObject != null) { return new LogArchiveSnapshot((System.IO.Log.LogArchiveSnapshot)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.LogArchiveSnapshot object specified.
		/// </summary>
		/// <param name="logArchiveSnapshot">The wrapped VallaRel.IO.Log.LogArchiveSnapshot object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.LogArchiveSnapshot object.</returns>
		public static implicit operator ClrObject(LogArchiveSnapshot logArchiveSnapshot) { if (logArchiveSnapshot != null) { return ClrUtils.AsClrObject(logArchiveSnapshot._LogArchiveSnapshot); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		/// <summary>
		/// The managed enumerable of archive regions is wrapped as GenericIEnumerable so script
		/// clients can walk it. Each item still comes through as whatever that wrapper yields, not
		/// as the FileRegion wrapper.
		/// </summary>
		[DispId(0)]
		public GenericIEnumerable ArchiveRegions 					{ get { return ClrUtils.Wrap<GenericIEnumerable>(_LogArchiveSnapshot.ArchiveRegions); } }

		/// <summary>
		/// The three sequence-number properties convert the managed SequenceNumber into the shared
		/// SequenceNumber wrapper type through its explicit operator.
		/// </summary>
		[DispId(1)]
		public SequenceNumber ArchiveTail 					{ get { return (SequenceNumber)_LogArchiveSnapshot.ArchiveTail; } }

		[DispId(2)]
		public SequenceNumber BaseSequenceNumber 					{ get { return (SequenceNumber)_LogArchiveSnapshot.BaseSequenceNumber; } }

		[DispId(3)]
		public SequenceNumber LastSequenceNumber 					{ get { return (SequenceNumber)_LogArchiveSnapshot.LastSequenceNumber; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region System.Object

		#region ComVisible(true)

		[DispId(4)]
		public override string ToString() { return _LogArchiveSnapshot.ToString(); }

		/// <summary>
		/// Unwrapping the argument lets a wrapper and its raw managed snapshot compare equal to the
		/// same degree.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj) { return _LogArchiveSnapshot.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(6)]
		public bool Equals(ClrObject obj) { return _LogArchiveSnapshot.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public override int GetHashCode() { return _LogArchiveSnapshot.GetHashCode(); }

		/// <summary>
		/// Reports the managed snapshot's type. GetWrappedType, id 9, reports this wrapper's own
		/// type instead.
		/// </summary>
		[DispId(8)]
		public Type GetType() { return (Type)_LogArchiveSnapshot.GetType(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		[DispId(9)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(10)]
		public object Unwrap() { return _LogArchiveSnapshot; }

		[DispId(11)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_LogArchiveSnapshot); }

		[DispId(12)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LogArchiveSnapshot); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

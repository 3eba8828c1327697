using VallaRel.Common;
using global::System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.Description;
using global::System.IO;
using System.IO.Log;

namespace VallaRel.IO.Log
{
	/// <summary>
	/// Wraps one System.IO.Log.LogExtent for COM clients. Its dispatch ids run 0 to 11 because
	/// there are no extra methods, so the Object and IClrObject members sit one lower than in
	/// FileRegion. Callers must not assume the same id means the same member across these wrappers.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class LogExtent : IClrObject
	{
		#region private fields

		/// <summary>
		/// Set once by the constructor. A wrapper around null throws on the first member call.
		/// </summary>
		private System.IO.Log.LogExtent _LogExtent;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.LogExtent object into a new VallaRel.IO.Log.LogExtent object.
		/// </summary>
		/// <param name="logExtent">The System.IO.Log.LogExtent object to wrap for the VallaRel.IO.Log.LogExtent object.</param>
		public LogExtent(System.IO.Log.LogExtent logExtent) { _LogExtent = logExtent; }

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.LogExtent object into a new VallaRel.IO.Log.LogExtent object.
		/// </summary>
		/// <param name="logExtent">The System.IO.Log.LogExtent object to wrap for the VallaRel.IO.Log.LogExtent object.</param>
		/// <returns>A new VallaRel.IO.Log.LogExtent object that wraps the Object.</returns>
		public static implicit operator LogExtent(System.IO.Log.LogExtent logExtent) { if (logExtent != null) { return new LogExtent(logExtent); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.LogExtent object from the wrapped VallaRel.IO.Log.LogExtent object specified.
		/// </summary>
		/// <param name="logExtent">The wrapped VallaRel.IO.Log.LogExtent object to return the managed System.IO.Log.LogExtent object for.</param>
		/// <returns>The managed System.IO.Log.LogExtent object contained within the wrapped VallaRel.IO.Log.LogExtent object.</returns>
		public static implicit operator System.IO.Log.LogExtent(LogExtent logExtent) { if (logExtent != null) { return logExtent._LogExtent; } return null; }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.LogExtent object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.LogExtent object.</param>
		/// <returns>A new VallaRel.IO.Log.LogExtent object that wraps the Object.</returns>
		public static implicit operator LogExtent(ClrObject rObject) { if (rObject != null) { return new LogExtent((System.IO.Log.LogExtent)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.LogExtent object specified.
		/// </summary>
		/// <param name="logExtent">The wrapped VallaRel.IO.Log.LogExtent object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.LogExtent object.</returns>
		public static implicit operator ClrObject(LogExtent logExtent) { if (logExtent != null) { return ClrUtils.AsClrObject(logExtent._LogExtent); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		[DispId(0)]
		public string Path 					{ get { return _LogExtent.Path; } }

		[DispId(1)]
		public long Size { get { return _LogExtent.Size; } }

		/// <summary>
		/// The managed LogExtentState enum is returned unchanged, with no wrapper, so COM sees its
		/// underlying integer values.
		/// </summary>
		[DispId(2)]
		public System.IO.Log.LogExtentState State { get { return _LogExtent.State; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region System.Object

		#region ComVisible(true)

		[DispId(3)]
		public override string ToString() { return _LogExtent.ToString(); }

		/// <summary>
		/// The argument is unwrapped before comparing, so passing the raw managed extent or its
		/// wrapper gives the same result.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj) { return _LogExtent.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(5)]
		public bool Equals(ClrObject obj) { return _LogExtent.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(6)]
		public override int GetHashCode() { return _LogExtent.GetHashCode(); }

		[DispId(7)]
		public Type GetType() { return (Type)_LogExtent.GetType(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		/// <summary>
		/// Returns this wrapper's runtime type, as opposed to GetType, which reports the wrapped
		/// extent's type.
		/// </summary>
		[DispId(8)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(9)]
		public object Unwrap() { return _LogExtent; }

		[DispId(10)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_LogExtent); }

		[DispId(11)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LogExtent); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

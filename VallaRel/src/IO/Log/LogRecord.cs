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
	/// Wraps one System.IO.Log.LogRecord for COM clients, with dispatch ids 0 to 14, including
	/// Dispose at id 4. Null conversions return null.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class LogRecord : IClrObject
	{
		#region private fields

		/// <summary>
		/// Set once by the constructor. After Dispose, the wrapper still holds the disposed managed
		/// record, so later calls behave as the managed record does once disposed.
		/// </summary>
		private System.IO.Log.LogRecord _LogRecord;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.LogRecord object into a new VallaRel.IO.Log.LogRecord object.
		/// </summary>
		/// <param name="logRecord">The System.IO.Log.LogRecord object to wrap for the VallaRel.IO.Log.LogRecord object.</param>
		public LogRecord(System.IO.Log.LogRecord logRecord) { _LogRecord = logRecord; }

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.LogRecord object into a new VallaRel.IO.Log.LogRecord object.
		/// </summary>
		/// <param name="logRecord">The System.IO.Log.LogRecord object to wrap for the VallaRel.IO.Log.LogRecord object.</param>
		/// <returns>A new VallaRel.IO.Log.LogRecord object that wraps the Object.</returns>
		public static implicit operator LogRecord(System.IO.Log.LogRecord logRecord) { if (logRecord != null) { return new LogRecord(logRecord); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.LogRecord object from the wrapped VallaRel.IO.Log.LogRecord object specified.
		/// </summary>
		/// <param name="logRecord">The wrapped VallaRel.IO.Log.LogRecord object to return the managed System.IO.Log.LogRecord object for.</param>
		/// <returns>The managed System.IO.Log.LogRecord object contained within the wrapped VallaRel.IO.Log.LogRecord object.</returns>
		public static implicit operator System.IO.Log.LogRecord(LogRecord logRecord) { if (logRecord != null) { return logRecord._LogRecord; } return null; }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.LogRecord object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.LogRecord object.</param>
		/// <returns>A new VallaRel.IO.Log.LogRecord object that wraps the Object.</returns>
		public static implicit operator LogRecord(ClrObject rObject) { if (rObject != null) { return new LogRecord((System.IO.Log.LogRecord)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.LogRecord object specified.
		/// </summary>
		/// <param name="logRecord">The wrapped VallaRel.IO.Log.LogRecord object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.LogRecord object.</returns>
		public static implicit operator ClrObject(LogRecord logRecord) { if (logRecord != null) { return ClrUtils.AsClrObject(logRecord._LogRecord); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		/// <summary>
		/// The record's data stream is returned as the shared Stream wrapper through its explicit
		/// conversion.
		/// </summary>
		[DispId(0)]
		public Stream Data 					{ get { return (Stream)_LogRecord.Data; } }

		/// <summary>
		/// Previous, SequenceNumber and User each convert the managed SequenceNumber into the
		/// shared wrapper type.
		/// </summary>
		[DispId(1)]
		public SequenceNumber Previous { get { return (SequenceNumber)_LogRecord.Previous; } }

		[DispId(2)]
		public SequenceNumber SequenceNumber { get { return (SequenceNumber)_LogRecord.SequenceNumber; } }

		[DispId(3)]
		public SequenceNumber User { get { return (SequenceNumber)_LogRecord.User; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region System.IDisposable

		#region ComVisible(true)

		/// <summary>
		/// Disposes the managed record that other wrappers of it also share, so it affects all of
		/// them.
		/// </summary>
		[DispId(4)]
		public void Dispose() { _LogRecord.Dispose(); }

		#endregion ComVisible(true)

		#endregion System.IDisposable

		#region System.Object

		#region ComVisible(true)

		[DispId(5)]
		public override string ToString() { return _LogRecord.ToString(); }

		[DispId(6)]
		public override bool Equals(object obj) { return _LogRecord.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public bool Equals(ClrObject obj) { return _LogRecord.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(8)]
		public override int GetHashCode() { return _LogRecord.GetHashCode(); }

		/// <summary>
		/// Exposes the record through the shared IDisposable wrapper for clients that release
		/// objects generically.
		/// </summary>
		[DispId(9)]
		public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_LogRecord); }

		[DispId(10)]
		public Type GetType() { return (Type)_LogRecord.GetType(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		/// <summary>
		/// Returns this wrapper's own type, while GetType at id 10 reports the managed record's
		/// type.
		/// </summary>
		[DispId(11)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(12)]
		public object Unwrap() { return _LogRecord; }

		[DispId(13)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_LogRecord); }

		[DispId(14)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LogRecord); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

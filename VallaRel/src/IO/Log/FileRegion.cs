using VallaRel.Common;
using global::System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel.Description;
using global::System.IO;
using System.IO.Log;

namespace VallaRel.IO.Log
{
	/// <summary>
	/// Wraps one System.IO.Log.FileRegion for COM clients. The dispatch ids from 0 to 12 are the
	/// contract late-bound callers use, so inserting or renumbering a member shifts every later id
	/// and breaks existing scripts. Conversions from a null managed object or a null ClrObject
	/// yield null instead of an empty wrapper.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class FileRegion : IClrObject
	{
		#region private fields

		/// <summary>
		/// Set only by the constructor and never reassigned, so every member forwards to the same
		/// managed region. A wrapper built directly from null throws on the first member call
		/// rather than at construction.
		/// </summary>
		private System.IO.Log.FileRegion _FileRegion;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.FileRegion object into a new VallaRel.IO.Log.FileRegion object.
		/// </summary>
		/// <param name="fileRegion">The System.IO.Log.FileRegion object to wrap for the VallaRel.IO.Log.FileRegion object.</param>
		public FileRegion(System.IO.Log.FileRegion fileRegion) { _FileRegion = fileRegion; }

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.FileRegion object into a new VallaRel.IO.Log.FileRegion object.
		/// </summary>
		/// <param name="fileRegion">The System.IO.Log.FileRegion object to wrap for the VallaRel.IO.Log.FileRegion object.</param>
		/// <returns>A new VallaRel.IO.Log.FileRegion object that wraps the Object.</returns>
		public static implicit operator FileRegion(System.IO.Log.FileRegion fileRegion) { if (fileRegion != null) { return new FileRegion(fileRegion); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.FileRegion object from the wrapped VallaRel.IO.Log.FileRegion object specified.
		/// </summary>
		/// <param name="fileRegion">The wrapped VallaRel.IO.Log.FileRegion object to return the managed System.IO.Log.FileRegion object for.</param>
		/// <returns>The managed System.IO.Log.FileRegion object contained within the wrapped VallaRel.IO.Log.FileRegion object.</returns>
		public static implicit operator System.IO.Log.FileRegion(FileRegion fileRegion) { if (fileRegion != null) { return fileRegion._FileRegion; } return null; }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.FileRegion object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.FileRegion object.</param>
		/// <returns>A new VallaRel.IO.Log.FileRegion object that wraps the Object.</returns>
		public static implicit operator FileRegion(ClrObject rObject) { if (rObject != null) { return new FileRegion((System.IO.Log.FileRegion)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.FileRegion object specified.
		/// </summary>
		/// <param name="fileRegion">The wrapped VallaRel.IO.Log.FileRegion object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.FileRegion object.</returns>
		public static implicit operator ClrObject(FileRegion fileRegion) { if (fileRegion != null) { return ClrUtils.AsClrObject(fileRegion._FileRegion); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		/// <summary>
		/// The id order (properties 0 to 2, GetStream 3, then the Object and IClrObject members) is
		/// what COM callers bind to.
		/// </summary>
		[DispId(0)]
		public long FileLength 					{ get { return _FileRegion.FileLength; } }

		[DispId(1)]
		public long Offset { get { return _FileRegion.Offset; } }

		[DispId(2)]
		public string Path { get { return _FileRegion.Path; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region ComVisible(true)

		/// <summary>
		/// The region's stream is returned as the shared Stream wrapper type through its explicit
		/// conversion, so script callers get a COM-visible object rather than a raw managed stream.
		/// </summary>
		[DispId(3)]
		public Stream GetStream() { return (Stream)_FileRegion.GetStream(); }

		#endregion ComVisible(true)

		#region System.Object

		#region ComVisible(true)

		[DispId(4)]
		public override string ToString() { return _FileRegion.ToString(); }

		/// <summary>
		/// The argument is unwrapped first, so a wrapper and the raw managed object it holds
		/// compare the same way against the region.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj) { return _FileRegion.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(6)]
		public bool Equals(ClrObject obj) { return _FileRegion.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public override int GetHashCode() { return _FileRegion.GetHashCode(); }

		/// <summary>
		/// Hides object.GetType with a COM-visible method that reports the wrapped managed type,
		/// not this wrapper class.
		/// </summary>
		[DispId(8)]
		public Type GetType() { return (Type)_FileRegion.GetType(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		/// <summary>
		/// base.GetType reaches the real runtime type of this wrapper, which is the opposite of
		/// what GetType above returns.
		/// </summary>
		[DispId(9)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(10)]
		public object Unwrap() { return _FileRegion; }

		[DispId(11)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_FileRegion); }

		[DispId(12)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FileRegion); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

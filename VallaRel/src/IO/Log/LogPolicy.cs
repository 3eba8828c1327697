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
	/// Wraps one System.IO.Log.LogPolicy for COM clients, with dispatch ids 0 to 18. Property
	/// setters write only to the managed policy object; Commit at id 8 and Refresh at id 9 are
	/// forwarded as they are. Null conversions return null.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class LogPolicy : IClrObject
	{
		#region private fields

		/// <summary>
		/// Set once by the constructor. Every getter and setter acts on this same managed policy,
		/// so values set through one wrapper are visible through any other wrapper of the same
		/// object.
		/// </summary>
		private System.IO.Log.LogPolicy _LogPolicy;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.LogPolicy object into a new VallaRel.IO.Log.LogPolicy object.
		/// </summary>
		/// <param name="logPolicy">The System.IO.Log.LogPolicy object to wrap for the VallaRel.IO.Log.LogPolicy object.</param>
		public LogPolicy(System.IO.Log.LogPolicy logPolicy) { _LogPolicy = logPolicy; }

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.LogPolicy object into a new VallaRel.IO.Log.LogPolicy object.
		/// </summary>
		/// <param name="logPolicy">The System.IO.Log.LogPolicy object to wrap for the VallaRel.IO.Log.LogPolicy object.</param>
		/// <returns>A new VallaRel.IO.Log.LogPolicy object that wraps the Object.</returns>
		public static implicit operator LogPolicy(System.IO.Log.LogPolicy logPolicy) { if (logPolicy != null) { return new LogPolicy(logPolicy); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.LogPolicy object from the wrapped VallaRel.IO.Log.LogPolicy object specified.
		/// </summary>
		/// <param name="logPolicy">The wrapped VallaRel.IO.Log.LogPolicy object to return the managed System.IO.Log.LogPolicy object for.</param>
		/// <returns>The managed System.IO.Log.LogPolicy object contained within the wrapped VallaRel.IO.Log.LogPolicy object.</returns>
		public static implicit operator System.IO.Log.LogPolicy(LogPolicy logPolicy) { if (logPolicy != null) { return logPolicy._LogPolicy; } return null; }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.LogPolicy object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.LogPolicy object.</param>
		/// <returns>A new VallaRel.IO.Log.LogPolicy object that wraps the Object.</returns>
		public static implicit operator LogPolicy(ClrObject rObject) { if (rObject != null) { return new LogPolicy((System.IO.Log.LogPolicy)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.LogPolicy object specified.
		/// </summary>
		/// <param name="logPolicy">The wrapped VallaRel.IO.Log.LogPolicy object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.LogPolicy object.</returns>
		public static implicit operator ClrObject(LogPolicy logPolicy) { if (logPolicy != null) { return ClrUtils.AsClrObject(logPolicy._LogPolicy); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		[DispId(0)]
		public bool AutoGrow 					{ get { return _LogPolicy.AutoGrow; } set { _LogPolicy.AutoGrow = value; } }

		[DispId(1)]
		public int MinimumExtentCount { get { return _LogPolicy.MinimumExtentCount; } set { _LogPolicy.MinimumExtentCount = value; } }

		[DispId(2)]
		public int MaximumExtentCount { get { return _LogPolicy.MaximumExtentCount; } set { _LogPolicy.MaximumExtentCount = value; } }

		/// <summary>
		/// Both directions convert through the PolicyUnit wrapper. Assigning null goes through that
		/// wrapper's conversion, which yields a default managed PolicyUnit, not null.
		/// </summary>
		[DispId(3)]
		public PolicyUnit GrowthRate { get { return (PolicyUnit)_LogPolicy.GrowthRate; } set { _LogPolicy.GrowthRate = (System.IO.Log.PolicyUnit)value; } }

		/// <summary>
		/// Same conversion rules as GrowthRate: a null assignment becomes a default managed
		/// PolicyUnit.
		/// </summary>
		[DispId(4)]
		public PolicyUnit PinnedTailThreshold { get { return (PolicyUnit)_LogPolicy.PinnedTailThreshold; } set { _LogPolicy.PinnedTailThreshold = (System.IO.Log.PolicyUnit)value; } }

		[DispId(5)]
		public int AutoShrinkPercentage { get { return _LogPolicy.AutoShrinkPercentage; } set { _LogPolicy.AutoShrinkPercentage = value; } }

		[DispId(6)]
		public string NewExtentPrefix { get { return _LogPolicy.NewExtentPrefix; } set { _LogPolicy.NewExtentPrefix = value; } }

		[DispId(7)]
		public long NextExtentSuffix { get { return _LogPolicy.NextExtentSuffix; } set { _LogPolicy.NextExtentSuffix = value; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region ComVisible(true)

		/// <summary>
		/// Forwards straight to the managed Commit, so whatever the managed policy does with values
		/// set earlier, and any exception it raises, reaches the caller as is.
		/// </summary>
		[DispId(8)]
		public void Commit() { _LogPolicy.Commit(); }

		/// <summary>
		/// Forwards straight to the managed Refresh.
		/// </summary>
		[DispId(9)]
		public void Refresh() { _LogPolicy.Refresh(); }

		#endregion ComVisible(true)

		#region System.Object

		#region ComVisible(true)

		[DispId(10)]
		public override string ToString() { return _LogPolicy.ToString(); }

		[DispId(11)]
		public override bool Equals(object obj) { return _LogPolicy.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(12)]
		public bool Equals(ClrObject obj) { return _LogPolicy.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(13)]
		public override int GetHashCode() { return _LogPolicy.GetHashCode(); }

		[DispId(14)]
		public Type GetType() { return (Type)_LogPolicy.GetType(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		[DispId(15)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(16)]
		public object Unwrap() { return _LogPolicy; }

		[DispId(17)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_LogPolicy); }

		[DispId(18)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LogPolicy); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

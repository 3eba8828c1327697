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
	/// Wraps the System.IO.Log.PolicyUnit value type for COM clients, with dispatch ids 0 to 11.
	/// Because the managed type is a struct, the wrapper holds its own boxed copy. Unlike the class
	/// wrappers, wrapping a managed value always produces a wrapper, and unwrapping null gives a
	/// default unit rather than null.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), ComDefaultInterface(typeof (IClrObject))]
	[PublicMembers]
	public class PolicyUnit : IClrObject
	{
		#region private fields

		/// <summary>
		/// A struct field, so it is never null. A wrapper from the single-argument constructor
		/// always holds a real value.
		/// </summary>
		private System.IO.Log.PolicyUnit _PolicyUnit;

		#endregion private fields
		#region constructors

		/// <summary>
		/// This constructor method wraps the specified System.IO.Log.PolicyUnit object into a new VallaRel.IO.Log.PolicyUnit object.
		/// </summary>
		/// <param name="policyUnit">The System.IO.Log.PolicyUnit object to wrap for the VallaRel.IO.Log.PolicyUnit object.</param>
		public PolicyUnit(System.IO.Log.PolicyUnit policyUnit) { _PolicyUnit = policyUnit; }

		#region ComVisible(true) - (visible to COM as ctors for VallaRel.IO.Log.PolicyUnit())

		/// <summary>
		/// This constructor method initializes a new instance of the VallaRel.IO.Log.PolicyUnit object.
		/// </summary>
		/// <param name="value">(undocumented)</param>
		/// <param name="type">(undocumented)</param>
		public PolicyUnit(long value, System.IO.Log.PolicyUnitType type) { _PolicyUnit = new System.IO.Log.PolicyUnit(value, type); }

		#endregion ComVisible(true) - (visible to COM as ctors for VallaRel.IO.Log.PolicyUnit())

		#endregion constructors
		#region operators

		/// <summary>
		/// This default operator method wraps the specified System.IO.Log.PolicyUnit object into a new VallaRel.IO.Log.PolicyUnit object.
		/// </summary>
		/// <param name="policyUnit">The System.IO.Log.PolicyUnit object to wrap for the VallaRel.IO.Log.PolicyUnit object.</param>
		/// <returns>A new VallaRel.IO.Log.PolicyUnit object that wraps the Object.</returns>
		public static implicit operator PolicyUnit(System.IO.Log.PolicyUnit policyUnit) { return new PolicyUnit(policyUnit); }

		/// <summary>
		/// This default operator method unwraps and returns the managed System.IO.Log.PolicyUnit object from the wrapped VallaRel.IO.Log.PolicyUnit object specified.
		/// </summary>
		/// <param name="policyUnit">The wrapped VallaRel.IO.Log.PolicyUnit object to return the managed System.IO.Log.PolicyUnit object for.</param>
		/// <returns>The managed System.IO.Log.PolicyUnit object contained within the wrapped VallaRel.IO.Log.PolicyUnit object.</returns>
		public static implicit operator System.IO.Log.PolicyUnit(PolicyUnit policyUnit) { if (policyUnit != null) { return policyUnit._PolicyUnit; } return new System.IO.Log.PolicyUnit(); }

		/// <summary>
		/// This default operator method wraps the specified VallaRel.Common.ClrObject object into a new VallaRel.IO.Log.PolicyUnit object.
		/// </summary>
		/// <param name="rObject">The VallaRel.Common.ClrObject object to wrap for the VallaRel.IO.Log.PolicyUnit object.</param>
		/// <returns>A new VallaRel.IO.Log.PolicyUnit object that wraps the Object.</returns>
		public static implicit operator PolicyUnit(ClrObject rObject) { if (rObject != null) { return new PolicyUnit((System.IO.Log.PolicyUnit)ClrUtils.UnwrapObject(rObject)); } return null; }

		/// <summary>
		/// This default operator method unwraps and returns the wrapped VallaRel.Common.ClrObject object from the wrapped VallaRel.IO.Log.PolicyUnit object specified.
		/// </summary>
		/// <param name="policyUnit">The wrapped VallaRel.IO.Log.PolicyUnit object to return the wrapped VallaRel.Common.ClrObject object for.</param>
		/// <returns>The wrapped VallaRel.Common.ClrObject object contained within the wrapped VallaRel.IO.Log.PolicyUnit object.</returns>
		public static implicit operator ClrObject(PolicyUnit policyUnit) { if (policyUnit != null) { return ClrUtils.AsClrObject(policyUnit._PolicyUnit); } return null; }

		#endregion operators
		#region public properties

		#region ComVisible(true)

		/// <summary>
		/// The managed PolicyUnitType enum is passed through unwrapped, so COM sees its integer
		/// values.
		/// </summary>
		[DispId(0)]
		public System.IO.Log.PolicyUnitType Type 					{ get { return _PolicyUnit.Type; } }

		[DispId(1)]
		public long Value { get { return _PolicyUnit.Value; } }

		#endregion ComVisible(true)

		#endregion public properties
		#region public methods

		#region System.Object

		#region ComVisible(true)

		[DispId(2)]
		public override int GetHashCode() { return _PolicyUnit.GetHashCode(); }

		/// <summary>
		/// Unwrapping lets a boxed managed PolicyUnit compare equal to a wrapper holding the same
		/// value and type.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj) { return _PolicyUnit.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(4)]
		public bool Equals(ClrObject obj) { return _PolicyUnit.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(5)]
		public override string ToString() { return _PolicyUnit.ToString(); }

		#endregion ComVisible(true)

		#endregion System.Object

		#region VallaRel.Common.IClrObject

		#region ComVisible(true)

		/// <summary>
		/// Exposes the unit through the shared ValueType wrapper, since a struct has no reference
		/// identity to share.
		/// </summary>
		[DispId(6)]
		public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_PolicyUnit); }

		[DispId(7)]
		public Type GetType() { return (Type)_PolicyUnit.GetType(); }

		[DispId(8)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		[DispId(9)]
		public object Unwrap() { return _PolicyUnit; }

		[DispId(10)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_PolicyUnit); }

		[DispId(11)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PolicyUnit); }

		#endregion ComVisible(true)

		#endregion VallaRel.Common.IClrObject

		#endregion public methods
	}
}

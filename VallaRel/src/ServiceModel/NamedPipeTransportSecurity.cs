/*
 * Gives VallaRel callers access to a System.ServiceModel.NamedPipeTransportSecurity, whose single
 * ProtectionLevel setting is read and written straight through to the held instance. Implicit
 * operators wrap and unwrap it against the System type and ClrObject, passing null through as
 * null. The remaining members delegate identity, equality and hashing to the inner object.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel;

using DispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel
{
	public class NamedPipeTransportSecurity : IClrObject
	{
		#region Variables
		/// <summary>
		/// Set by a constructor only, and no member checks it for null.
		/// </summary>
		private System.ServiceModel.NamedPipeTransportSecurity _NamedPipeTransportSecurity;
		#endregion Variables

		#region Constructors
		public NamedPipeTransportSecurity(System.ServiceModel.NamedPipeTransportSecurity namedPipeTransportSecurity)
		{ _NamedPipeTransportSecurity = namedPipeTransportSecurity; }
		public NamedPipeTransportSecurity() { _NamedPipeTransportSecurity = new System.ServiceModel.NamedPipeTransportSecurity(); }
		#endregion Constructors

		#region Operators
		/// <summary>
		/// Each conversion builds a new wrapper, so two wrappers may hold one inner instance, and a
		/// ProtectionLevel set through either shows in both.
		/// </summary>
		public static implicit operator NamedPipeTransportSecurity(System.ServiceModel.NamedPipeTransportSecurity namedPipeTransportSecurity)
		{ return (namedPipeTransportSecurity != null) ? new NamedPipeTransportSecurity(namedPipeTransportSecurity) : (NamedPipeTransportSecurity)null; }
		public static implicit operator System.ServiceModel.NamedPipeTransportSecurity(NamedPipeTransportSecurity namedPipeTransportSecurity)
		{ return (namedPipeTransportSecurity != null) ? namedPipeTransportSecurity._NamedPipeTransportSecurity : (System.ServiceModel.NamedPipeTransportSecurity)null; }

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
		/// holds another type.
		/// </summary>
		public static implicit operator NamedPipeTransportSecurity(ClrObject rObject)
		{ return (rObject != (ClrObject)null) ? new NamedPipeTransportSecurity((System.ServiceModel.NamedPipeTransportSecurity)ClrUtils.UnwrapObject(rObject)) : (NamedPipeTransportSecurity)null; }
		public static implicit operator ClrObject(NamedPipeTransportSecurity namedPipeTransportSecurity)
		{ return (namedPipeTransportSecurity != null) ? ClrUtils.AsClrObject(namedPipeTransportSecurity._NamedPipeTransportSecurity) : (ClrObject)null; }
		#endregion Operators

		#region Fields
		[DispId(0)]
		public System.Net.Security.ProtectionLevel ProtectionLevel
		{ get { return _NamedPipeTransportSecurity.ProtectionLevel; } set { _NamedPipeTransportSecurity.ProtectionLevel = value; } }
		#endregion Fields

		#region Methods
		[DispId(1)]
		public override string ToString() { return _NamedPipeTransportSecurity.ToString(); }
		/// <summary>
		/// Comparison passes the argument through ClrUtils.UnwrapObject first, so the inner
		/// object's Equals decides. GetHashCode delegates too, keeping the pair consistent.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj) { return _NamedPipeTransportSecurity.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(3)]
		public bool Equals(ClrObject obj) { return _NamedPipeTransportSecurity.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(4)]
		public override int GetHashCode() { return _NamedPipeTransportSecurity.GetHashCode(); }

		[DispId(5)]
		public Type GetType() { return _NamedPipeTransportSecurity.GetType(); }
		[DispId(6)]
		public Type GetWrappedType() { return base.GetType(); }
		/// <summary>
		/// Hands out the stored reference itself, the same object that the conversion to the System
		/// type returns.
		/// </summary>
		[DispId(7)]
		public object Unwrap() { return _NamedPipeTransportSecurity; }
		[DispId(8)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_NamedPipeTransportSecurity); }
		[DispId(9)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NamedPipeTransportSecurity); }
		#endregion Methods
	}
}

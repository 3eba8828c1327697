/*
 * Wraps a System.ServiceModel.MsmqTransportSecurity so its authentication, encryption, hash and
 * protection settings can be read and changed through the VallaRel layer. All four settings are
 * pass-through properties on one held instance, so changes go straight to the inner object and
 * reach anything else holding it. Conversion operators move between the wrapper, the System type
 * and ClrObject, mapping null to null.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

using DispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel
{
	public class MsmqTransportSecurity : IClrObject
	{
		#region Variables
		/// <summary>
		/// Shared with every wrapper created around the same instance. Members read it unchecked,
		/// so it must not be null.
		/// </summary>
		private System.ServiceModel.MsmqTransportSecurity _MsmqTransportSecurity;
		#endregion Variables

		#region Constructor
		public MsmqTransportSecurity(System.ServiceModel.MsmqTransportSecurity msmqTransportSecurity)
		{ _MsmqTransportSecurity = msmqTransportSecurity; }
		public MsmqTransportSecurity() { _MsmqTransportSecurity = new System.ServiceModel.MsmqTransportSecurity(); }
		/// <summary>
		/// The implicit operator below turns other into the System type by returning other's inner
		/// object, and a new inner instance is then built from that object.
		/// </summary>
		public MsmqTransportSecurity(MsmqTransportSecurity other) { _MsmqTransportSecurity = new System.ServiceModel.MsmqTransportSecurity(other); }
		#endregion Constructor
		
		#region Operators
		public static implicit operator MsmqTransportSecurity(System.ServiceModel.MsmqTransportSecurity msmqTransportSecurity)
		{ return (msmqTransportSecurity != null) ? new MsmqTransportSecurity(msmqTransportSecurity) : (MsmqTransportSecurity)null; }
		public static implicit operator System.ServiceModel.MsmqTransportSecurity(MsmqTransportSecurity msmqTransportSecurity)
		{ return (msmqTransportSecurity != null) ? msmqTransportSecurity._MsmqTransportSecurity : (System.ServiceModel.MsmqTransportSecurity)null; }

		/// <summary>
		/// A ClrObject holding anything but an MsmqTransportSecurity fails the cast with
		/// InvalidCastException.
		/// </summary>
		public static implicit operator MsmqTransportSecurity(ClrObject rObject)
		{ return (rObject != (ClrObject)null) ? new MsmqTransportSecurity((System.ServiceModel.MsmqTransportSecurity)ClrUtils.UnwrapObject(rObject)) : (MsmqTransportSecurity)null; }
		public static implicit operator ClrObject(MsmqTransportSecurity msmqTransportSecurity)
		{ return (msmqTransportSecurity != null) ? ClrUtils.AsClrObject(msmqTransportSecurity._MsmqTransportSecurity) : (ClrObject)null; }
		#endregion Operators

		#region Fields
		/// <summary>
		/// Late-bound callers find members by these DispIds, so an existing member keeps its number
		/// and a new member takes the next free one.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.MsmqAuthenticationMode MsmqAuthenticationMode
		{ get { return _MsmqTransportSecurity.MsmqAuthenticationMode; } set { _MsmqTransportSecurity.MsmqAuthenticationMode = value; } }
		[DispId(1)]
		public System.ServiceModel.MsmqEncryptionAlgorithm MsmqEncryptionAlgorithm
		{ get { return _MsmqTransportSecurity.MsmqEncryptionAlgorithm; } set { _MsmqTransportSecurity.MsmqEncryptionAlgorithm = value; } }
		[DispId(2)]
		public System.ServiceModel.MsmqSecureHashAlgorithm MsmqSecureHashAlgorithm
		{ get { return _MsmqTransportSecurity.MsmqSecureHashAlgorithm; } set { _MsmqTransportSecurity.MsmqSecureHashAlgorithm = value; } }
		[DispId(3)]
		public System.Net.Security.ProtectionLevel MsmqProtectionLevel
		{ get { return _MsmqTransportSecurity.MsmqProtectionLevel; } set { _MsmqTransportSecurity.MsmqProtectionLevel = value; } }
		#endregion Fields

		#region Methods
		[DispId(4)]
		public override string ToString() { return _MsmqTransportSecurity.ToString(); }
		[DispId(5)]
		public override bool Equals(object obj) { return _MsmqTransportSecurity.Equals(ClrUtils.UnwrapObject(obj)); }
		/// <summary>
		/// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and let the
		/// inner object decide, and GetHashCode delegates the same way.
		/// </summary>
		[DispId(6)]
		public bool Equals(ClrObject obj) { return _MsmqTransportSecurity.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(7)]
		public override int GetHashCode() { return _MsmqTransportSecurity.GetHashCode(); }

		[DispId(8)]
		public Type GetType() { return _MsmqTransportSecurity.GetType(); }
		[DispId(9)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(10)]
		public object Unwrap() { return _MsmqTransportSecurity; }
		[DispId(11)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MsmqTransportSecurity); }
		[DispId(12)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MsmqTransportSecurity); }
		#endregion Methods
	}
}

/*
 * Wraps a System.Runtime.DurableInstancing.InstanceOwner for COM callers, exposing its
 * InstanceOwnerId and forwarding ToString, Equals and GetHashCode to it. Unlike the exception
 * wrappers it has only the adopting constructor, so instances come from that constructor or from
 * the implicit conversions. Those conversions turn null into null in both directions and reach
 * ClrObject through ClrUtils.UnwrapObject and AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.DurableInstancing;
using VallaRel.Common;
using VallaRel.Runtime.DurableInstancing;
namespace VallaRel.Runtime.DurableInstancing
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("7ca14601-437f-4186-821e-ca1a4b1f23f7")]
	public class InstanceOwner : IClrObject
	{

		#region Variables

		/// <summary>
		/// All members forward to this single owner object, which is assigned only in the
		/// constructor.
		/// </summary>
		private System.Runtime.DurableInstancing.InstanceOwner _InstanceOwner;

		#endregion

		#region Constructors

		public InstanceOwner(System.Runtime.DurableInstancing.InstanceOwner instanceOwner)
		{
			_InstanceOwner = instanceOwner;
		}

		public static implicit operator InstanceOwner(System.Runtime.DurableInstancing.InstanceOwner instanceOwner)
		{
			if (instanceOwner != null)
				return new InstanceOwner(instanceOwner);

			return null;
		}

		public static implicit operator System.Runtime.DurableInstancing.InstanceOwner(InstanceOwner instanceOwner)
		{
			if (instanceOwner != null)
				return instanceOwner._InstanceOwner;

			return null;
		}

		/// <summary>
		/// The object that ClrUtils.UnwrapObject returns is cast to the framework InstanceOwner, so
		/// any other type raises InvalidCastException.
		/// </summary>
		public static implicit operator InstanceOwner(ClrObject rObject)
		{
			if (rObject != null)
				return new InstanceOwner((System.Runtime.DurableInstancing.InstanceOwner) ClrUtils.UnwrapObject(rObject));

			return null;
		}

		#endregion

		#region Methodss

		public static implicit operator ClrObject(InstanceOwner instanceOwner)
		{
			if (instanceOwner != null)
				return instanceOwner._InstanceOwner.AsClrObject();

			return null;
		}

		#endregion

		#region Instance properties.

		/// <summary>
		/// Late-bound COM callers bind to DispIds 0 to 9, so these numbers must stay stable.
		/// </summary>
		[DispId(0)]
		public Guid InstanceOwnerId { get { return _InstanceOwner.InstanceOwnerId; } }

		#endregion

		#region Instance methods.

		[DispId(1)]
		public override string ToString() { return _InstanceOwner.ToString(); }

		/// <summary>
		/// Both Equals overloads compare the inner owner with whatever ClrUtils.UnwrapObject
		/// returns for the argument.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj) { return _InstanceOwner.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(3)]
		public bool Equals(ClrObject obj) { return _InstanceOwner.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(4)]
		public override int GetHashCode() { return _InstanceOwner.GetHashCode(); }

		#endregion

		#region IReflect

		/// <summary>
		/// Hidden with new: a call bound through this class reports the framework InstanceOwner
		/// type, while GetWrappedType reports this wrapper class.
		/// </summary>
		[DispId(5)]
		public new Type GetType() { return _InstanceOwner.GetType(); }

		[DispId(6)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(7)]
		public object Unwrap() { return _InstanceOwner; }

		[DispId(8)]
		public IntPtr AsPointer() { return _InstanceOwner.AsPointer(); }

		[DispId(9)]
		public ClrObject AsClrObject() { return _InstanceOwner.AsClrObject(); }

		#endregion
	}
}

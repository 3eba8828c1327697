/*
 * Wraps a WS-Trust Lifetime, the optional created and expires pair, so that late-bound callers can
 * reach it through dispatch IDs. All state lives in one inner instance, and every member forwards
 * to it. Implicit operators convert to and from the framework type and ClrObject, and they map
 * null to null. The nullable bounds cross the boundary as GenericNullable values.
 */
using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using System.IdentityModel.Configuration;
using System.IdentityModel.Protocols.WSTrust;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
	public class Lifetime : IClrObject
	{
		/// <summary>
		/// The single wrapped instance. The adopting constructor stores whatever it is given,
		/// including null.
		/// </summary>
		System.IdentityModel.Protocols.WSTrust.Lifetime _Lifetime;

		public Lifetime(System.IdentityModel.Protocols.WSTrust.Lifetime lifetime)
		{
			_Lifetime = lifetime;
		}

		public Lifetime(DateTime created, DateTime expires)
		{
			_Lifetime = new System.IdentityModel.Protocols.WSTrust.Lifetime(created, expires);
		}

		public Lifetime(GenericNullable created, GenericNullable expires)
		{
			// Each argument is unwrapped and cast to DateTime?, so a GenericNullable around null
			// leaves that bound unset.
			_Lifetime = new System.IdentityModel.Protocols.WSTrust.Lifetime((DateTime?)created.UnwrapObject(), (DateTime?)expires.UnwrapObject());
		}

		public static implicit operator Lifetime(System.IdentityModel.Protocols.WSTrust.Lifetime lifetime)
		{
			// Each conversion builds a fresh wrapper, so converting one framework object twice
			// gives two wrappers over the same instance.
			return lifetime == null ? null : new Lifetime(lifetime);
		}

		public static implicit operator System.IdentityModel.Protocols.WSTrust.Lifetime(Lifetime lifetime)
		{
			// Returns the held instance itself, so writes made through Created or Expires are seen
			// by code holding the framework object.
			return lifetime == null ? null : lifetime._Lifetime;
		}

		public static implicit operator Lifetime(ClrObject rObject)
		{
			return rObject == null ? null : new Lifetime((System.IdentityModel.Protocols.WSTrust.Lifetime)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(Lifetime lifetime)
		{
			return lifetime == null ? null : lifetime._Lifetime.AsClrObject();
		}

		#region Properties
		[DispId(0)]
		public GenericNullable Created
		{
			get { return _Lifetime.Created.Wrap<GenericNullable>(); }
			// The setter unwraps the value to DateTime? and writes it straight into the inner
			// Lifetime.
			set { _Lifetime.Created = value.UnWrap<DateTime?>(); }
		}

		[DispId(1)]
		public GenericNullable Expires
		{
			get { return _Lifetime.Expires.Wrap<GenericNullable>(); }
			set { _Lifetime.Expires = value.UnWrap<DateTime?>(); }
		}
		#endregion
		#region Methods
		[DispId(2)]
		public override string ToString()
		{
			return _Lifetime.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _Lifetime.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Lifetime.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _Lifetime.GetHashCode();
		}

		[DispId(6)]
		public new Type GetType()
		{
			// Reports the inner framework type, while GetWrappedType reports this wrapper's own
			// class through base.GetType().
			return _Lifetime.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _Lifetime;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _Lifetime.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _Lifetime.AsClrObject();
		}
		#endregion
	}
}

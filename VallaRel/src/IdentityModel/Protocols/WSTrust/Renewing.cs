/*
 * Wraps a platform WS-Trust Renewing element for dispatch callers; it holds two flags, whether
 * renewal is allowed and whether renewal is allowed after expiration. Both flags read and write
 * straight through to the wrapped instance, so any other holder of the same platform object sees a
 * change. Constructors adopt a platform object, take its defaults, or set both flags at once.
 * Implicit operators convert among wrapper, platform object and ClrObject handle, keeping null as
 * null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class Renewing : IClrObject
	{		
		private System.IdentityModel.Protocols.WSTrust.Renewing _Renewing;
		
		public Renewing(System.IdentityModel.Protocols.WSTrust.Renewing renewing)
		{
			_Renewing = renewing;
		}
		
		public Renewing()
		{
			// Leaves both flags at the platform class's defaults.
			_Renewing = new System.IdentityModel.Protocols.WSTrust.Renewing();
		}

		public Renewing(bool allowRenewal, bool okForRenewalAfterExpiration)
		{
			_Renewing = new System.IdentityModel.Protocols.WSTrust.Renewing(allowRenewal, okForRenewalAfterExpiration);
		}
		
		public static implicit operator Renewing(System.IdentityModel.Protocols.WSTrust.Renewing renewing)
		{
			if(renewing != null)
			{
				return new Renewing(renewing);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.Renewing(Renewing renewing)
		{
			if(renewing != null)
			{
				return renewing._Renewing;
			}
			
			return null;
		}

		public static implicit operator Renewing(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped handle holds another
				// kind of object.
				return new Renewing((System.IdentityModel.Protocols.WSTrust.Renewing)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(Renewing renewing)
		{
			if(renewing != null)
			{
				return ClrUtils.AsClrObject(renewing._Renewing);
			}
			
			return null;
		}

		[DispId(0)]
		public bool AllowRenewal
		{
			get
			{
				return (bool)_Renewing.AllowRenewal;
			}
			
			set
			{
				// The bool cast is an identity conversion; the value reaches the platform property
				// unchanged.
				_Renewing.AllowRenewal = (bool)value;
			}
		}
		
		[DispId(1)]
		public bool OkForRenewalAfterExpiration
		{
			get
			{
				return (bool)_Renewing.OkForRenewalAfterExpiration;
			}
			
			set
			{
				_Renewing.OkForRenewalAfterExpiration = (bool)value;
			}
		}

		[DispId(2)]
		public override string ToString()
		{
			return _Renewing.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _Renewing.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Renewing.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _Renewing.GetHashCode();
		}
		
		[DispId(6)]
		public Type GetType()
		{
			return (Type)_Renewing.GetType();
		}

		#region IClrObject Members

		[DispId(7)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(8)]
		public object Unwrap() 
		{
			return _Renewing;
		}
	
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._Renewing);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._Renewing);
		}
		#endregion
	}
}

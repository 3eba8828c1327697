/*
 * Wraps a platform WS-Trust RequestClaim for dispatch callers; it holds a claim type, an optional
 * flag and a value. The claim type is fixed once a constructor runs and is only readable
 * afterwards. IsOptional and Value write straight through to the wrapped instance. Constructors
 * grow from claim type alone to claim type, flag and value, each passing its arguments unchanged
 * to the matching platform constructor. Implicit operators convert among wrapper, platform object
 * and ClrObject handle, mapping null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class RequestClaim : IClrObject
	{		
		private System.IdentityModel.Protocols.WSTrust.RequestClaim _RequestClaim;
		
		public RequestClaim(System.IdentityModel.Protocols.WSTrust.RequestClaim requestClaim)
		{
			_RequestClaim = requestClaim;
		}
		
		public RequestClaim(string claimType)
		{
			// Only the claim type is given; IsOptional and Value keep the platform defaults until
			// set.
			_RequestClaim = new System.IdentityModel.Protocols.WSTrust.RequestClaim(claimType);
		}

		public RequestClaim(string claimType, bool isOptional)
		{
			_RequestClaim = new System.IdentityModel.Protocols.WSTrust.RequestClaim(claimType, isOptional);
		}

		public RequestClaim(string claimType, bool isOptional, string value)
		{
			_RequestClaim = new System.IdentityModel.Protocols.WSTrust.RequestClaim(claimType, isOptional, value);
		}
		
		public static implicit operator RequestClaim(System.IdentityModel.Protocols.WSTrust.RequestClaim requestClaim)
		{
			if(requestClaim != null)
			{
				return new RequestClaim(requestClaim);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestClaim(RequestClaim requestClaim)
		{
			if(requestClaim != null)
			{
				return requestClaim._RequestClaim;
			}
			
			return null;
		}

		public static implicit operator RequestClaim(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped handle holds another
				// kind of object.
				return new RequestClaim((System.IdentityModel.Protocols.WSTrust.RequestClaim)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(RequestClaim requestClaim)
		{
			if(requestClaim != null)
			{
				return ClrUtils.AsClrObject(requestClaim._RequestClaim);
			}
			
			return null;
		}

		/// <summary>
		/// Read-only here, so changing the claim type means building a new RequestClaim.
		/// </summary>
		[DispId(0)]
		public string ClaimType
		{
			get
			{
				return _RequestClaim.ClaimType;
			}
		}
		
		[DispId(1)]
		public bool IsOptional
		{
			get
			{
				return (bool)_RequestClaim.IsOptional;
			}
			
			set
			{
				_RequestClaim.IsOptional = (bool)value;
			}
		}
		
		[DispId(2)]
		public string Value
		{
			get
			{
				return _RequestClaim.Value;
			}

			set
			{
				// Writes through to the wrapped claim, so every wrapper of the same platform
				// object sees the new value.
				_RequestClaim.Value = value;
			}
		}		

		[DispId(3)]
		public override string ToString()
		{
			return _RequestClaim.ToString();
		}
		
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _RequestClaim.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _RequestClaim.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _RequestClaim.GetHashCode();
		}
		
		[DispId(7)]
		public Type GetType()
		{
			return (Type)_RequestClaim.GetType();
		}

		#region IClrObject Members

		[DispId(8)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(9)]
		public object Unwrap() 
		{
			return _RequestClaim;
		}
	
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._RequestClaim);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._RequestClaim);
		}
		#endregion
	}
}

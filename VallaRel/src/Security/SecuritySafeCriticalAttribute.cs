/*
 * Wraps one framework SecuritySafeCriticalAttribute so this library and COM late binding can reach
 * it. The attribute carries no settable data. The wrapper therefore only forwards identity,
 * equality, matching and type queries to the single framework instance it holds. Implicit
 * operators convert between the wrapper, the framework attribute and ClrObject, returning null for
 * null. The As methods expose the same instance through this library's Attribute views.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security
{		
	public class SecuritySafeCriticalAttribute : IClrObject
	{
		/// <summary>
		/// Either adopted from the caller or built by the parameterless constructor; it is never
		/// replaced after construction.
		/// </summary>
		private System.Security.SecuritySafeCriticalAttribute _SecuritySafeCriticalAttribute;
		
		
		public SecuritySafeCriticalAttribute( System.Security.SecuritySafeCriticalAttribute securitySafeCriticalAttribute )
		{
			_SecuritySafeCriticalAttribute = securitySafeCriticalAttribute;
		}
		
		
		public SecuritySafeCriticalAttribute()
		{
			_SecuritySafeCriticalAttribute = new System.Security.SecuritySafeCriticalAttribute();
		}
		
		
		/// <summary>
		/// Adopts the framework attribute that UnWrap takes out of the Attribute wrapper, so no new
		/// framework attribute is created.
		/// </summary>
		public SecuritySafeCriticalAttribute( Attribute attribute ) : this( attribute.UnWrap<System.Security.SecuritySafeCriticalAttribute>() )
		{
		}

		
		public static implicit operator SecuritySafeCriticalAttribute( System.Security.SecuritySafeCriticalAttribute securitySafeCriticalAttribute )
		{
			if ( securitySafeCriticalAttribute != null )
				return new SecuritySafeCriticalAttribute( securitySafeCriticalAttribute );
			return null;
		}
		
		
		public static implicit operator System.Security.SecuritySafeCriticalAttribute( SecuritySafeCriticalAttribute securitySafeCriticalAttribute )
		{
			if ( securitySafeCriticalAttribute != null )
				return securitySafeCriticalAttribute._SecuritySafeCriticalAttribute;
			return null;
		}
		
		
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds an object other than a
		/// framework SecuritySafeCriticalAttribute.
		/// </summary>
		public static implicit operator SecuritySafeCriticalAttribute( ClrObject rObject )
		{
			if ( rObject != null )
				return new SecuritySafeCriticalAttribute( (System.Security.SecuritySafeCriticalAttribute)rObject.UnwrapObject() );
			return null;
		}
		
		
		public static implicit operator ClrObject( SecuritySafeCriticalAttribute securitySafeCriticalAttribute )
		{
			if ( securitySafeCriticalAttribute != null )
				return securitySafeCriticalAttribute._SecuritySafeCriticalAttribute.AsClrObject();
			return null;
		}
		
		
		/// <summary>
		/// DispIds run from 0 in declaration order and are what COM clients bind to; for example
		/// ToString is 0x08, the ninth slot, so inserting a member earlier shifts the later ones.
		/// </summary>
		[DispId(0x00000000)]
		public object TypeId
		{
			get
			{
				return _SecuritySafeCriticalAttribute.TypeId;
			}
		}
		
		
		/// <summary>
		/// Same value as TypeId, converted to a ClrObject on every read.
		/// </summary>
		[DispId(0x00000001)]
		public ClrObject TypeId_
		{
			get
			{
				return _SecuritySafeCriticalAttribute.TypeId.AsClrObject();
			}
		}
		
		
		/// <summary>
		/// obj is unwrapped before delegating, and GetHashCode below forwards to the same framework
		/// attribute, keeping hashing consistent with equality.
		/// </summary>
		[DispId(0x00000002)]
		public override bool Equals( object obj )
		{
			return _SecuritySafeCriticalAttribute.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000003)]
		public bool Equals( ClrObject obj )
		{
			return _SecuritySafeCriticalAttribute.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000004)]
		public override int GetHashCode()
		{
			return _SecuritySafeCriticalAttribute.GetHashCode();
		}
		
		
		/// <summary>
		/// Both Match overloads unwrap the argument first, so a wrapped attribute is matched
		/// through its framework instance.
		/// </summary>
		[DispId(0x00000005)]
		public bool Match( object obj )
		{
			return _SecuritySafeCriticalAttribute.Match( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000006)]
		public bool Match( ClrObject obj )
		{
			return _SecuritySafeCriticalAttribute.Match( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000007)]
		public bool IsDefaultAttribute()
		{
			return _SecuritySafeCriticalAttribute.IsDefaultAttribute();
		}
		
		
		[DispId(0x00000008)]
		public override string ToString()
		{
			return _SecuritySafeCriticalAttribute.ToString();
		}
		
		
		[DispId(0x00000009)]
		public VallaRel.Attribute AsAttribute()
		{
			return _SecuritySafeCriticalAttribute.Wrap<VallaRel.Attribute>();
		}
		
		
		[DispId(0x0000000A)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _SecuritySafeCriticalAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Hides object.GetType with new, so a call typed as this class reports the framework
		/// attribute's type.
		/// </summary>
		[DispId(0x0000000B)]
		public new Type GetType()
		{
			return (Type)_SecuritySafeCriticalAttribute.GetType();
		}

		
		/// <summary>
		/// base.GetType() is object.GetType, so this returns the wrapper's own class rather than
		/// the framework attribute's.
		/// </summary>
		[DispId(0x0000000C)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		
		[DispId(0x0000000D)]
		public object Unwrap()
		{
			return _SecuritySafeCriticalAttribute;
		}
		
		
		[DispId(0x0000000E)]
		public IntPtr AsPointer()
		{
			return _SecuritySafeCriticalAttribute.AsPointer();
		}
		
		
		[DispId(0x0000000F)]
		public ClrObject AsClrObject()
		{
			return _SecuritySafeCriticalAttribute.AsClrObject();
		}
}
}

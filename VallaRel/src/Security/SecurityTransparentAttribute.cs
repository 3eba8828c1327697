/*
 * Wraps one framework SecurityTransparentAttribute for this library's object model and COM
 * dispatch. The attribute carries no settable data, so the wrapper only forwards equality,
 * matching, identity and type queries to the single instance it holds. Implicit operators move
 * between the wrapper, the framework attribute and ClrObject, and null always converts to null.
 * The As methods re-expose the same framework instance through this library's Attribute views.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security
{		
	public class SecurityTransparentAttribute : IClrObject
	{
		/// <summary>
		/// Adopted from the caller or created by the parameterless constructor, then never
		/// reassigned.
		/// </summary>
		private System.Security.SecurityTransparentAttribute _SecurityTransparentAttribute;
		
		
		public SecurityTransparentAttribute( System.Security.SecurityTransparentAttribute securityTransparentAttribute )
		{
			_SecurityTransparentAttribute = securityTransparentAttribute;
		}
		
		
		public SecurityTransparentAttribute()
		{
			_SecurityTransparentAttribute = new System.Security.SecurityTransparentAttribute();
		}
		
		
		/// <summary>
		/// Takes the framework attribute out of the Attribute wrapper with UnWrap and adopts it, so
		/// no new framework attribute is built.
		/// </summary>
		public SecurityTransparentAttribute( Attribute attribute ) : this( attribute.UnWrap<System.Security.SecurityTransparentAttribute>() )
		{
		}

		
		public static implicit operator SecurityTransparentAttribute( System.Security.SecurityTransparentAttribute securityTransparentAttribute )
		{
			if ( securityTransparentAttribute != null )
				return new SecurityTransparentAttribute( securityTransparentAttribute );
			return null;
		}
		
		
		public static implicit operator System.Security.SecurityTransparentAttribute( SecurityTransparentAttribute securityTransparentAttribute )
		{
			if ( securityTransparentAttribute != null )
				return securityTransparentAttribute._SecurityTransparentAttribute;
			return null;
		}
		
		
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds an object other than a
		/// framework SecurityTransparentAttribute.
		/// </summary>
		public static implicit operator SecurityTransparentAttribute( ClrObject rObject )
		{
			if ( rObject != null )
				return new SecurityTransparentAttribute( (System.Security.SecurityTransparentAttribute)rObject.UnwrapObject() );
			return null;
		}
		
		
		public static implicit operator ClrObject( SecurityTransparentAttribute securityTransparentAttribute )
		{
			if ( securityTransparentAttribute != null )
				return securityTransparentAttribute._SecurityTransparentAttribute.AsClrObject();
			return null;
		}
		
		
		/// <summary>
		/// DispIds count from 0 in declaration order and are what COM clients bind to; for example
		/// AsClrObject is 0x0F, the sixteenth and last slot.
		/// </summary>
		[DispId(0x00000000)]
		public object TypeId
		{
			get
			{
				return _SecurityTransparentAttribute.TypeId;
			}
		}
		
		
		/// <summary>
		/// Same value as TypeId, converted to a ClrObject on each read.
		/// </summary>
		[DispId(0x00000001)]
		public ClrObject TypeId_
		{
			get
			{
				return _SecurityTransparentAttribute.TypeId.AsClrObject();
			}
		}
		
		
		/// <summary>
		/// obj is unwrapped before delegating, and GetHashCode below uses the same framework
		/// attribute, so hashing agrees with equality.
		/// </summary>
		[DispId(0x00000002)]
		public override bool Equals( object obj )
		{
			return _SecurityTransparentAttribute.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000003)]
		public bool Equals( ClrObject obj )
		{
			return _SecurityTransparentAttribute.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000004)]
		public override int GetHashCode()
		{
			return _SecurityTransparentAttribute.GetHashCode();
		}
		
		
		/// <summary>
		/// Both Match overloads unwrap the argument first, so a wrapped attribute is matched
		/// through its framework instance.
		/// </summary>
		[DispId(0x00000005)]
		public bool Match( object obj )
		{
			return _SecurityTransparentAttribute.Match( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000006)]
		public bool Match( ClrObject obj )
		{
			return _SecurityTransparentAttribute.Match( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000007)]
		public bool IsDefaultAttribute()
		{
			return _SecurityTransparentAttribute.IsDefaultAttribute();
		}
		
		
		[DispId(0x00000008)]
		public override string ToString()
		{
			return _SecurityTransparentAttribute.ToString();
		}
		
		
		[DispId(0x00000009)]
		public VallaRel.Attribute AsAttribute()
		{
			return _SecurityTransparentAttribute.Wrap<VallaRel.Attribute>();
		}
		
		
		[DispId(0x0000000A)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _SecurityTransparentAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Hides object.GetType with new, so a call typed as this class reports the framework
		/// attribute's type.
		/// </summary>
		[DispId(0x0000000B)]
		public new Type GetType()
		{
			return (Type)_SecurityTransparentAttribute.GetType();
		}

		
		/// <summary>
		/// object.GetType through base returns the wrapper's own class, unlike GetType above.
		/// </summary>
		[DispId(0x0000000C)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		
		[DispId(0x0000000D)]
		public object Unwrap()
		{
			return _SecurityTransparentAttribute;
		}
		
		
		[DispId(0x0000000E)]
		public IntPtr AsPointer()
		{
			return _SecurityTransparentAttribute.AsPointer();
		}
		
		
		[DispId(0x0000000F)]
		public ClrObject AsClrObject()
		{
			return _SecurityTransparentAttribute.AsClrObject();
		}
}
}

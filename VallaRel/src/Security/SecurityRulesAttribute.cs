/*
 * Wraps one framework SecurityRulesAttribute for this library's object model and COM dispatch,
 * built the same way as the other wrappers in this namespace. A single private field receives
 * either an adopted instance or a newly built one, and every member forwards to it. Implicit
 * operators convert between the wrapper, the framework attribute and ClrObject, mapping null to
 * null. RuleSet is fixed once the attribute is constructed, while SkipVerificationInFullTrust can
 * still be changed afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security
{		
	public class SecurityRulesAttribute : IClrObject
	{
		/// <summary>
		/// Shared, not copied, with whoever passed it in or later takes it out through Unwrap or
		/// the conversion operator, so a change to SkipVerificationInFullTrust is seen by all of
		/// them.
		/// </summary>
		private System.Security.SecurityRulesAttribute _SecurityRulesAttribute;
		
		
		public SecurityRulesAttribute( System.Security.SecurityRulesAttribute securityRulesAttribute )
		{
			_SecurityRulesAttribute = securityRulesAttribute;
		}
		
		
		public SecurityRulesAttribute( System.Security.SecurityRuleSet ruleSet )
		{
			_SecurityRulesAttribute = new System.Security.SecurityRulesAttribute( ruleSet );
		}
		
		
		/// <summary>
		/// Adopts the framework attribute that UnWrap takes out of the Attribute wrapper, so no new
		/// framework attribute is created.
		/// </summary>
		public SecurityRulesAttribute( Attribute attribute ) : this( attribute.UnWrap<System.Security.SecurityRulesAttribute>() )
		{
		}

		
		public static implicit operator SecurityRulesAttribute( System.Security.SecurityRulesAttribute securityRulesAttribute )
		{
			if ( securityRulesAttribute != null )
				return new SecurityRulesAttribute( securityRulesAttribute );
			return null;
		}
		
		
		public static implicit operator System.Security.SecurityRulesAttribute( SecurityRulesAttribute securityRulesAttribute )
		{
			if ( securityRulesAttribute != null )
				return securityRulesAttribute._SecurityRulesAttribute;
			return null;
		}
		
		
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds an object other than a
		/// framework SecurityRulesAttribute.
		/// </summary>
		public static implicit operator SecurityRulesAttribute( ClrObject rObject )
		{
			if ( rObject != null )
				return new SecurityRulesAttribute( (System.Security.SecurityRulesAttribute)rObject.UnwrapObject() );
			return null;
		}
		
		
		public static implicit operator ClrObject( SecurityRulesAttribute securityRulesAttribute )
		{
			if ( securityRulesAttribute != null )
				return securityRulesAttribute._SecurityRulesAttribute.AsClrObject();
			return null;
		}
		
		
		/// <summary>
		/// DispIds count from 0 in declaration order and are what COM clients bind to; for example
		/// ToString is 0x0A, the eleventh slot.
		/// </summary>
		[DispId( 0x00000000 )]
		public bool SkipVerificationInFullTrust
		{
			get
			{
				return _SecurityRulesAttribute.SkipVerificationInFullTrust;
			}
			set
			{
				_SecurityRulesAttribute.SkipVerificationInFullTrust = value;
			}
		}
		
		
		/// <summary>
		/// Has no setter because the rule set is given only to the constructor.
		/// </summary>
		[DispId(0x00000001)]
		public System.Security.SecurityRuleSet RuleSet
		{
			get
			{
				return _SecurityRulesAttribute.RuleSet;
			}
		}
		
		
		[DispId(0x00000002)]
		public object TypeId
		{
			get
			{
				return _SecurityRulesAttribute.TypeId;
			}
		}
		
		
		/// <summary>
		/// Same value as TypeId, converted to a ClrObject on every read.
		/// </summary>
		[DispId(0x00000003)]
		public ClrObject TypeId_
		{
			get
			{
				return _SecurityRulesAttribute.TypeId.AsClrObject();
			}
		}
		
		
		/// <summary>
		/// obj is unwrapped before delegating, and GetHashCode below forwards to the same framework
		/// attribute, so the two stay consistent.
		/// </summary>
		[DispId(0x00000004)]
		public override bool Equals( object obj )
		{
			return _SecurityRulesAttribute.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000005)]
		public bool Equals( ClrObject obj )
		{
			return _SecurityRulesAttribute.Equals( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000006)]
		public override int GetHashCode()
		{
			return _SecurityRulesAttribute.GetHashCode();
		}
		
		
		/// <summary>
		/// Match unwraps its argument the same way as Equals, so a wrapped argument is compared
		/// through its framework attribute.
		/// </summary>
		[DispId(0x00000007)]
		public bool Match( object obj )
		{
			return _SecurityRulesAttribute.Match( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000008)]
		public bool Match( ClrObject obj )
		{
			return _SecurityRulesAttribute.Match( obj.UnwrapObject() );
		}
		
		
		[DispId(0x00000009)]
		public bool IsDefaultAttribute()
		{
			return _SecurityRulesAttribute.IsDefaultAttribute();
		}
		
		
		[DispId(0x0000000A)]
		public override string ToString()
		{
			return _SecurityRulesAttribute.ToString();
		}
		
		
		[DispId(0x0000000B)]
		public VallaRel.Attribute AsAttribute()
		{
			return _SecurityRulesAttribute.Wrap<VallaRel.Attribute>();
		}
		
		
		[DispId(0x0000000C)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _SecurityRulesAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		[DispId(0x0000000D)]
		public new Type GetType()
		{
			return (Type)_SecurityRulesAttribute.GetType();
		}

		
		/// <summary>
		/// Reports the wrapper's own class through object.GetType, whereas GetType above reports
		/// the framework attribute's class.
		/// </summary>
		[DispId(0x0000000E)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		
		[DispId(0x0000000F)]
		public object Unwrap()
		{
			return _SecurityRulesAttribute;
		}
		
		
		[DispId(0x00000010)]
		public IntPtr AsPointer()
		{
			return _SecurityRulesAttribute.AsPointer();
		}
		
		
		[DispId(0x00000011)]
		public ClrObject AsClrObject()
		{
			return _SecurityRulesAttribute.AsClrObject();
		}
}
}

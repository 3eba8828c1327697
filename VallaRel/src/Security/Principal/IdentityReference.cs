/*
 * Wraps a System.Security.Principal.IdentityReference so that its value, equality and translation
 * can be used through the VallaRel object model. The System type is abstract, so the only
 * constructor takes an existing instance. The implicit operators move between the wrapper, the
 * System reference and ClrObject, and map null to null. Translate converts the inner reference to
 * another identity type and casts the result back into a VallaRel wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Security.Principal;

namespace VallaRel.Security.Principal
{
  public class IdentityReference :
		IClrObject
	{
//*******************************************************************************
//
// Private Constants and Data Members
//
//*******************************************************************************

    private System.Security.Principal.IdentityReference _IdentityReference;

//*******************************************************************************
//
// Constructors & Finalizer
//
//*******************************************************************************

		public IdentityReference(System.Security.Principal.IdentityReference identityReference)
		{
			// Stored without a null check; the conversion operators test for null before calling
			// this.
			_IdentityReference = identityReference;
		}	

//*******************************************************************************
//
// ClrObject Conversion Operators
//
//*******************************************************************************

		public static implicit operator IdentityReference (System.Security.Principal.IdentityReference identityReference)
		{
			if (identityReference != null)
				return new IdentityReference(identityReference);
			else 
				return null;
		}

		public static implicit operator System.Security.Principal.IdentityReference (IdentityReference identityReference)
		{
			if (identityReference != null)
				return identityReference._IdentityReference;
			else
				return null;
		}	

		public static implicit operator IdentityReference(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds a non-null object of
			// another type.
			if (rObject != null)
				return new IdentityReference((System.Security.Principal.IdentityReference) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(IdentityReference identityReference)
		{
			if (identityReference != null)
				return ClrUtils.AsClrObject(identityReference._IdentityReference);
			else
				return null;
		}		

//*******************************************************************************
//
// Object Virtual Methods
//
//*******************************************************************************

		[DispId(0)]        
		public System.String Value 
		{
			// The identity's string form as held by the inner reference.
			get { return _IdentityReference.Value; }
		}
		[DispId(1)]        
		public  System.Boolean IsValidTargetType (VallaRel.Type targetType)
		{
			// The VallaRel type is cast to System.Type, so a caller can test a target type before
			// calling Translate.
			return _IdentityReference.IsValidTargetType((System.Type) targetType);
		}
		[DispId(2)]        
		public  VallaRel.Security.Principal.IdentityReference  Translate (VallaRel.Type targetType)
		{
			// Translating can throw IdentityNotMappedException when the identity cannot be mapped;
			// a successful result is cast back to the VallaRel wrapper.
			return (VallaRel.Security.Principal.IdentityReference ) _IdentityReference.Translate((System.Type) targetType);
		}
		[DispId(3)]        
		public override System.Boolean Equals (System.Object o)
		{
			// Unwraps the argument first, so a wrapper passed in is compared through what
			// UnwrapObject yields.
			return _IdentityReference.Equals(ClrUtils.UnwrapObject(o));
		}
		[DispId(4)]        
		public  System.Boolean Equals(ClrObject o)
		{
			return _IdentityReference.Equals(ClrUtils.UnwrapObject(o));
		}
		[DispId(5)]        
		public override int GetHashCode()
		{
			// Uses the inner reference's hash, consistent with Equals, which compares against the
			// inner reference.
			return _IdentityReference.GetHashCode();
		}
		[DispId(6)]        
		public override System.String ToString ()
		{
			return _IdentityReference.ToString();
		}

		[DispId(7)]
    public VallaRel.Type GetType()
    {
      // Returns the inner reference's runtime type rather than this wrapper's.
      return _IdentityReference.GetType();
    }

    [DispId(8)]
    public VallaRel.Type GetWrappedType()
    {
      // base.GetType() bypasses the hiding GetType above and returns the wrapper class.
      return base.GetType();
    }

		[DispId(9)]
    public object Unwrap()
    {
     return _IdentityReference;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IdentityReference);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IdentityReference);
    }
	}
}

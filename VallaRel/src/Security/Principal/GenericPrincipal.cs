/*
 * Wraps a System.Security.Principal.GenericPrincipal so it can be handled through the VallaRel
 * object model, with all state held in one private instance that the members forward to. Values
 * cross the boundary in both directions. Arguments are unwrapped or cast to their System types
 * before each call, and results come back as VallaRel types through ClrUtils.Wrap or a cast. The
 * four implicit operators move between the wrapper, the raw System principal and ClrObject, and
 * they map null to null instead of building a wrapper. Unwrap returns the stored principal itself,
 * so changes made through it show up here too.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Collections;
using System.Collections.Generic;
using System.Security.Claims;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Claims;

namespace VallaRel.Security.Principal
{
	public class GenericPrincipal: 
		IClrObject
	{
//*******************************************************************************
//
// Private Constants and Data Members
//
//*******************************************************************************

		private System.Security.Principal.GenericPrincipal _GenericPrincipal;

//*******************************************************************************
//
// Constructors & Finalizer
//
//*******************************************************************************

		public GenericPrincipal(System.Security.Principal.GenericPrincipal genericPrincipal)
		{
			// Stores the given principal without a null check; the conversion operators below test
			// for null before reaching this constructor.
			_GenericPrincipal = genericPrincipal;
		}	

		public GenericPrincipal(VallaRel.Security.Principal.IIdentity identity,  VallaRel.StringArray roles)
		{
			 // The VallaRel identity is unwrapped to its System form and the roles are cast to
			 // string[] before the System principal is built; that constructor throws
			 // ArgumentNullException for a null identity.
			 _GenericPrincipal = new System.Security.Principal.GenericPrincipal(ClrUtils.UnWrap<System.Security.Principal.IIdentity>(identity), (System.String[]) roles);
		}

		/// <summary>
		/// Builds no principal of its own: it chains to the wrapping constructor with the
		/// System.Security.Principal.GenericPrincipal that ClrUtils.UnWrap returns for the claims
		/// principal.
		/// </summary>
		public GenericPrincipal(VallaRel.Security.Claims.ClaimsPrincipal claimsprincipal):
			this(ClrUtils.UnWrap<System.Security.Principal.GenericPrincipal>(claimsprincipal))
		{
		}

//*******************************************************************************
//
// ClrObject Conversion Operators
//
//*******************************************************************************

		public static implicit operator GenericPrincipal (System.Security.Principal.GenericPrincipal genericPrincipal)
		{
			// Null maps to null, so an optional System principal converts without a null check at
			// the call site.
			if (genericPrincipal != null)
				return new GenericPrincipal(genericPrincipal);
			else 
				return null;
		}

		/// <summary>
		/// Hands back the stored instance itself rather than a new principal, so changes through
		/// either reference affect both.
		/// </summary>
		public static implicit operator System.Security.Principal.GenericPrincipal (GenericPrincipal genericPrincipal)
		{
			if (genericPrincipal != null)
				return genericPrincipal._GenericPrincipal;
			else
				return null;
		}	

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds a
		/// non-null object of another type.
		/// </summary>
		public static implicit operator GenericPrincipal(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericPrincipal((System.Security.Principal.GenericPrincipal) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(GenericPrincipal genericPrincipal)
		{
			if (genericPrincipal != null)
				return ClrUtils.AsClrObject(genericPrincipal._GenericPrincipal);
			else
				return null;
		}		

//*******************************************************************************
//
// Object Virtual Methods
//
//*******************************************************************************

		[DispId(0)]        
		public IIdentity Identity 
		{
			// ClrUtils.Wrap is called on every read of the inner principal's identity.
			get { return ClrUtils.Wrap<IIdentity>(_GenericPrincipal.Identity); }
		}

		[DispId(1)]        
		public GenericIEnumerable Claims 
		{
			// Combines the claims of every identity the inner principal holds, including any added
			// through AddIdentity or AddIdentities.
			get { return ClrUtils.Wrap<GenericIEnumerable>(_GenericPrincipal.Claims); }
		}

		[DispId(2)]        
		public GenericIEnumerable Identities 
		{
			get { return ClrUtils.Wrap<GenericIEnumerable>(_GenericPrincipal.Identities); }
		}

		[DispId(3)]        
		public  System.Boolean IsInRole (System.String role)
		{
			return _GenericPrincipal.IsInRole(role);
		}
		[DispId(4)]        
		public  void AddIdentity (VallaRel.Security.Claims.ClaimsIdentity identity)
		{
			// Cast to the System ClaimsIdentity before adding; the System call throws
			// ArgumentNullException when that result is null.
			_GenericPrincipal.AddIdentity((System.Security.Claims.ClaimsIdentity) identity);
		}
		[DispId(5)]        
		public  void AddIdentities (VallaRel.Collections.Generic.GenericIEnumerable identities)
		{
			// The UnwrapObject result is cast to IEnumerable<ClaimsIdentity>, so a wrapped
			// sequence of an unrelated element type throws InvalidCastException here.
			_GenericPrincipal.AddIdentities((System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity>) ClrUtils.UnwrapObject(identities));
		}
		[DispId(6)]        
		public  GenericIEnumerable FindAll (GenericPredicate match)
		{
			// The predicate is unwrapped inside the lambda, so ClrUtils.UnwrapObject runs once per
			// claim tested, not once per call; with 5 claims it runs 5 times.
			return ClrUtils.Wrap<GenericIEnumerable>(_GenericPrincipal.FindAll((obj) => ((System.Predicate<System.Security.Claims.Claim>) ClrUtils.UnwrapObject(match))(obj)));
		}
		[DispId(7)]        
		public  GenericIEnumerable FindAll (System.String type)
		{
			return ClrUtils.Wrap<GenericIEnumerable>(_GenericPrincipal.FindAll(type));
		}
		[DispId(8)]        
		public VallaRel.Security.Claims.Claim FindFirst (GenericPredicate match)
		{
			// FindFirst yields null when no claim matches, and that null is what reaches the cast
			// to the VallaRel Claim.
			return (VallaRel.Security.Claims.Claim ) _GenericPrincipal.FindFirst((obj) => ((System.Predicate<System.Security.Claims.Claim>) ClrUtils.UnwrapObject(match))(obj));
		}
		[DispId(9)]        
		public VallaRel.Security.Claims.Claim FindFirst (System.String type)
		{
			return (VallaRel.Security.Claims.Claim ) _GenericPrincipal.FindFirst(type);
		}
		[DispId(10)]        
		public  System.Boolean HasClaim (GenericPredicate match)
		{
			// HasClaim stops at the first match, so the predicate may run fewer times than there
			// are claims.
			return _GenericPrincipal.HasClaim((obj) => ((System.Predicate<System.Security.Claims.Claim>) ClrUtils.UnwrapObject(match))(obj));
		}
		[DispId(11)]        
		public  System.Boolean HasClaim (System.String type, System.String value)
		{
			return _GenericPrincipal.HasClaim(type, value);
		}
		[DispId(12)]        
		public override System.String ToString ()
		{
			return _GenericPrincipal.ToString();
		}
		[DispId(13)]        
		public override System.Boolean Equals (System.Object obj)
		{
			// The argument is unwrapped first, so the comparison is made against what UnwrapObject
			// yields rather than against a wrapper.
			return _GenericPrincipal.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]        
		public  System.Boolean Equals(ClrObject obj)
		{
			return _GenericPrincipal.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]        
		public override int GetHashCode()
		{
			// Uses the inner principal's hash, which stays consistent with Equals because Equals
			// also compares against the inner principal.
			return _GenericPrincipal.GetHashCode();
		}

		[DispId(16)]
		public VallaRel.Security.Claims.ClaimsPrincipal AsClaimsPrincipal()
		{
			// Passes the same stored principal to ClrUtils.Wrap under the ClaimsPrincipal type.
			return ClrUtils.Wrap<VallaRel.Security.Claims.ClaimsPrincipal>(_GenericPrincipal);
		}

		[DispId(17)]
		public IPrincipal AsIPrincipal()
		{
			return ClrUtils.Wrap<IPrincipal>(_GenericPrincipal);
		}

		[DispId(18)]
    public VallaRel.Type GetType()
    {
      // Reports the runtime type of the inner principal, not of this wrapper, and hides
      // object.GetType for callers that hold this class.
      return _GenericPrincipal.GetType();
    }

    [DispId(19)]
    public VallaRel.Type GetWrappedType()
    {
      // base.GetType() reaches object.GetType, which the member above hides, so this returns the
      // wrapper's own class.
      return base.GetType();
    }

		[DispId(20)]
    public object Unwrap()
    {
     return _GenericPrincipal;
    }

    [DispId(21)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_GenericPrincipal);
    }

    [DispId(22)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_GenericPrincipal);
    }
	}
}

/*
 * Wraps a System.Security.Principal.GenericIdentity behind dispatch-id members that mirror the
 * ClaimsIdentity wrapper, since the framework GenericIdentity derives from ClaimsIdentity. Most
 * members forward to the one held identity. Wrapper arguments become framework objects on the way
 * in, and framework results come back as Claim or ClaimsIdentity wrappers or through ClrUtils.Wrap
 * on the way out. Implicit operators convert to and from the framework type and ClrObject, mapping
 * null to null. AsClaimsIdentity and AsIIdentity pass the same held object to ClrUtils.Wrap for
 * callers that need those wrapper types.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using VallaRel.Security.Claims;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Principal
{
    public class GenericIdentity : IClrObject
    {
        #region Member Variables
        /// <summary>
        /// The framework identity that the members forward to; only the constructors assign it.
        /// </summary>
        System.Security.Principal.GenericIdentity _GenericIdentity;
        #endregion Member Variables

        #region Constructors
        public GenericIdentity(
            System.Security.Principal.GenericIdentity genericIdentity
            )
        {
            _GenericIdentity = genericIdentity;
        }

        public GenericIdentity(
            String name,
            String type 
            )
        {
            // The framework throws ArgumentNullException when name or type is null.
            _GenericIdentity = new System.Security.Principal.GenericIdentity(name, type);
        }

        public GenericIdentity(
            String name 
            )
        {
            // This form leaves AuthenticationType empty, but IsAuthenticated follows the name: new
            // GenericIdentity("user1") is authenticated, and one built from "" is not.
            _GenericIdentity = new System.Security.Principal.GenericIdentity(name);
        }

        public GenericIdentity(
            ClaimsIdentity claimsidentity
            )
            : this(ClrUtils.UnWrap<System.Security.Principal.GenericIdentity>(claimsidentity))
        {
        }
        #endregion Constructors

        #region Operators
        public static implicit operator GenericIdentity(System.Security.Principal.GenericIdentity genericIdentity)
        {
            return genericIdentity != null ? new GenericIdentity(genericIdentity) : null;
        }

        public static implicit operator System.Security.Principal.GenericIdentity(GenericIdentity genericIdentity)
        {
            return genericIdentity != null ? genericIdentity._GenericIdentity : null;
        }

        public static implicit operator GenericIdentity(ClrObject rObject)
        {
            // A null ClrObject yields a null wrapper; otherwise the unwrapped object is cast, so a
            // non-GenericIdentity throws InvalidCastException.
            return rObject == null ? null : new GenericIdentity((System.Security.Principal.GenericIdentity)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GenericIdentity genericIdentity)
        {
            return genericIdentity != null ? ClrUtils.AsClrObject(genericIdentity._GenericIdentity) : null;
        }

        #endregion Operators

        #region Properties
        [DispId(0)]
        public GenericIEnumerable Claims
        {
            // The framework adds a name claim built from the constructor's name, so this sequence
            // has at least that claim before any AddClaim call.
            get { return ClrUtils.Wrap<GenericIEnumerable>(_GenericIdentity.Claims); }
        }

        [DispId(1)]
        public String Name
        {
            get { return _GenericIdentity.Name; }
        }

        [DispId(2)]
        public String AuthenticationType
        {
            get { return _GenericIdentity.AuthenticationType; }
        }

        [DispId(3)]
        public Boolean IsAuthenticated
        {
            get { return _GenericIdentity.IsAuthenticated; }
        }

        [DispId(4)]
        public VallaRel.Security.Claims.ClaimsIdentity Actor
        {
            get { return _GenericIdentity.Actor; }
            // The value converts through the ClaimsIdentity wrapper's implicit operator, so
            // assigning null clears the framework Actor.
            set { _GenericIdentity.Actor = value; }
        }

        [DispId(5)]
        public Object BootstrapContext
        {
            get { return _GenericIdentity.BootstrapContext; }
            set { _GenericIdentity.BootstrapContext = value; }
        }
        [DispId(6)]
        public ClrObject BootstrapContext_
        {
            get { return ClrUtils.AsClrObject(_GenericIdentity.BootstrapContext); }
            set { _GenericIdentity.BootstrapContext = ClrUtils.UnwrapObject(value); }
        }

        [DispId(7)]
        public String Label
        {
            get { return _GenericIdentity.Label; }
            set { _GenericIdentity.Label = value; }
        }

        [DispId(8)]
        public String NameClaimType
        {
            get { return _GenericIdentity.NameClaimType; }
        }

        [DispId(9)]
        public String RoleClaimType
        {
            get { return _GenericIdentity.RoleClaimType; }
        }

        #endregion Properties

        #region Methods

        [DispId(10)]
        public VallaRel.Security.Claims.ClaimsIdentity Clone()
        {
            // The framework copy returns through the ClaimsIdentity wrapper's operator, so the
            // caller holds it as a ClaimsIdentity wrapper rather than a GenericIdentity wrapper.
            return _GenericIdentity.Clone();
        }

        [DispId(11)]
        public void AddClaim(VallaRel.Security.Claims.Claim claim)
        {
            // The wrapper converts to the framework claim through Claim's implicit operator; a
            // null wrapper becomes null and the framework throws ArgumentNullException.
            _GenericIdentity.AddClaim(claim);
        }

        [DispId(12)]
        public void AddClaims(GenericIEnumerable claims)
        {
            _GenericIdentity.AddClaims(
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims)
                );
        }

        [DispId(13)]
        public Boolean TryRemoveClaim(VallaRel.Security.Claims.Claim claim)
        {
            return _GenericIdentity.TryRemoveClaim(claim);
        }

        [DispId(14)]
        public void RemoveClaim(VallaRel.Security.Claims.Claim claim)
        {
            _GenericIdentity.RemoveClaim(claim);
        }

        [DispId(15)]
        public GenericIEnumerable FindAll(GenericPredicate match)
        {
            // The match is unwrapped and cast to a Predicate of framework Claim once per claim
            // tested, so a wrong type throws InvalidCastException only when the first claim is
            // evaluated.
            return ClrUtils.Wrap<GenericIEnumerable>(
                _GenericIdentity.FindAll(
                    obj => ((Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                    )
                );
        }

        [DispId(16)]
        public GenericIEnumerable FindAll(String type)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_GenericIdentity.FindAll(type));
        }

        [DispId(17)]
        public Boolean HasClaim(GenericPredicate match)
        {
            return _GenericIdentity.HasClaim(
                    obj => ((Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [DispId(18)]
        public Boolean HasClaim(String type, String value)
        {
            // The type matches ignoring case while the value must match exactly, as in the
            // framework ClaimsIdentity.
            return _GenericIdentity.HasClaim(type, value);
        }

        [DispId(19)]
        public VallaRel.Security.Claims.Claim FindFirst(GenericPredicate match)
        {
            return _GenericIdentity.FindFirst(
                    obj => ((Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [DispId(20)]
        public VallaRel.Security.Claims.Claim FindFirst(String type)
        {
            return _GenericIdentity.FindFirst(type);
        }

        [DispId(21)]
        public override String ToString()
        {
            return _GenericIdentity.ToString();
        }

        [DispId(22)]
        public override bool Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the held identity's Equals
            // compares it; GetHashCode forwards the same way.
            return _GenericIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(23)]
        public Boolean Equals(ClrObject obj)
        {
            return _GenericIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _GenericIdentity.GetHashCode();
        }

        [DispId(25)]
        public ClaimsIdentity AsClaimsIdentity()
        {
            // Passes the held identity to ClrUtils.Wrap typed as the ClaimsIdentity wrapper, which
            // is valid because the framework GenericIdentity is a ClaimsIdentity.
            return ClrUtils.Wrap<ClaimsIdentity>(_GenericIdentity);
        }

        [DispId(26)]
        public IIdentity AsIIdentity()
        {
            return ClrUtils.Wrap<IIdentity>(_GenericIdentity);
        }

        [DispId(27)]
        public Type GetType()
        {
            return _GenericIdentity.GetType();
        }

        [DispId(28)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type; GetType above returns the held identity's type.
            return base.GetType();
        }

        [DispId(29)]
        public Object Unwrap()
        {
            return _GenericIdentity;
        }

        [DispId(30)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GenericIdentity);
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GenericIdentity);
        }

        #endregion Methods
    }
}

/*
 * Wraps a System.Security.Claims.ClaimsIdentity so callers that hold wrapper types and ClrObject
 * handles can build identities, attach and remove claims, and query them. Constructors take
 * wrapper identities, claim collections and strings, and unwrap each through ClrUtils before the
 * framework constructor runs. Results travel back the other way: single claims and identities come
 * out through the implicit operators of Claim and of this class, and sequences through
 * ClrUtils.Wrap. Predicate queries adapt a GenericPredicate into a framework Predicate inside a
 * lambda. All state lives in the one framework identity, which the setters and the claim methods
 * change in place.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using VallaRel.Security.Principal;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Claims
{
    public class ClaimsIdentity : IClrObject
    {
        #region Member Variables
        /// <summary>
        /// The framework identity that the members forward to; only the constructors assign it.
        /// </summary>
        System.Security.Claims.ClaimsIdentity _ClaimsIdentity;
        #endregion Member Variables

        #region Constructors
        public ClaimsIdentity(
            System.Security.Claims.ClaimsIdentity claimsIdentity
            )
        {
            _ClaimsIdentity = claimsIdentity;
        }
        public ClaimsIdentity()
        {
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity();
        }
        public ClaimsIdentity(
            IIdentity identity
            )
        {
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(ClrUtils.UnWrap<System.Security.Principal.IIdentity>(identity));
        }
        public ClaimsIdentity(
            GenericIEnumerable claims
            )
        {
            // The unwrapped collection must implement IEnumerable of framework Claim; anything
            // else fails this cast with InvalidCastException before any identity is built.
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims)
                );
        }
        public ClaimsIdentity(
            String authenticationType
            )
        {
            // A non-empty authentication type makes IsAuthenticated true: new
            // ClaimsIdentity("Cookies") is authenticated, while the parameterless constructor
            // leaves it false.
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(authenticationType);
        }

        public ClaimsIdentity(
            GenericIEnumerable claims,
            String authenticationType
            )
        {
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims),
                authenticationType
                );
        }

        public ClaimsIdentity(
            IIdentity identity,
            GenericIEnumerable claims
            )
        {
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(
                ClrUtils.UnWrap<System.Security.Principal.IIdentity>(identity),
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims)
                );
        }

        public ClaimsIdentity(
            string authenticationType,
            string nameType,
            string roleType
            )
        {
            // nameType and roleType choose which claim types Name and role checks read, and
            // passing null keeps the framework defaults.
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(
                authenticationType,
                nameType,
                roleType
                );
        }

        public ClaimsIdentity(
            GenericIEnumerable claims,
            string authenticationType,
            string nameType,
            string roleType
            )
        {
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims),
                authenticationType,
                nameType,
                roleType
                );
        }

        public ClaimsIdentity(
            IIdentity identity,
            GenericIEnumerable claims,
            string authenticationType,
            string nameType,
            string roleType
            )
        {
            _ClaimsIdentity = new System.Security.Claims.ClaimsIdentity(
                ClrUtils.UnWrap<System.Security.Principal.IIdentity>(identity),
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims),
                authenticationType,
                nameType,
                roleType
                );
        }

        #endregion Constructors

        #region Operators
        public static implicit operator ClaimsIdentity(System.Security.Claims.ClaimsIdentity claimsIdentity)
        {
            return claimsIdentity != null ? new ClaimsIdentity(claimsIdentity) : null;
        }

        public static implicit operator System.Security.Claims.ClaimsIdentity(ClaimsIdentity claimsIdentity)
        {
            return claimsIdentity != null ? claimsIdentity._ClaimsIdentity : null;
        }

        public static implicit operator ClaimsIdentity(ClrObject rObject)
        {
            // A null ClrObject yields a null wrapper; otherwise the unwrapped object is cast, so a
            // non-ClaimsIdentity throws InvalidCastException.
            return rObject == null ? null : new ClaimsIdentity((System.Security.Claims.ClaimsIdentity)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ClaimsIdentity claimsIdentity)
        {
            return claimsIdentity != null ? ClrUtils.AsClrObject(claimsIdentity._ClaimsIdentity) : null;
        }

        #endregion Operators

        #region Properties

        [DispId(0)]
        public String AuthenticationType
        {
            get { return _ClaimsIdentity.AuthenticationType; }
        }

        [DispId(1)]
        public Boolean IsAuthenticated
        {
            get { return _ClaimsIdentity.IsAuthenticated; }
        }

        [DispId(2)]
        public ClaimsIdentity Actor
        {
            get { return _ClaimsIdentity.Actor; }
            // The wrapper converts through this class's implicit operator, so assigning null
            // clears the framework Actor.
            set { _ClaimsIdentity.Actor = value; }
        }

        [DispId(3)]
        public Object BootstrapContext
        {
            get { return _ClaimsIdentity.BootstrapContext; }
            set { _ClaimsIdentity.BootstrapContext = value; }
        }
        /// <summary>
        /// Both properties read and write the same framework BootstrapContext: the one above uses
        /// the raw object, while this one passes it through ClrUtils in each direction.
        /// </summary>
        [DispId(4)]
        public ClrObject BootstrapContext_
        {
            get { return ClrUtils.AsClrObject(_ClaimsIdentity.BootstrapContext); }
            set { _ClaimsIdentity.BootstrapContext = ClrUtils.UnwrapObject(value); }
        }

        [DispId(5)]
        public GenericIEnumerable Claims
        {
            get { return ClrUtils.Wrap<GenericIEnumerable>(_ClaimsIdentity.Claims); }
        }

        [DispId(6)]
        public String Label
        {
            get { return _ClaimsIdentity.Label; }
            set { _ClaimsIdentity.Label = value; }
        }

        [DispId(7)]
        public String Name
        {
            // The framework returns the value of the first claim whose type equals NameClaimType,
            // or null when no claim has that type.
            get { return _ClaimsIdentity.Name; }
        }

        [DispId(8)]
        public String NameClaimType
        {
            get { return _ClaimsIdentity.NameClaimType; }
        }

        [DispId(9)]
        public String RoleClaimType
        {
            get { return _ClaimsIdentity.RoleClaimType; }
        }

        #endregion Properties

        #region Methods

        [DispId(10)]
        public ClaimsIdentity Clone()
        {
            // The framework copy returns through this class's implicit operator as a new wrapper,
            // separate from this one.
            return _ClaimsIdentity.Clone();
        }

        [DispId(11)]
        public void AddClaim(Claim claim)
        {
            // The wrapper converts to the framework claim through Claim's implicit operator, and a
            // null wrapper becomes null, which the framework rejects with ArgumentNullException.
            // If that claim's Subject is another identity, the framework stores a copy bound to
            // this identity, so the instance passed in is not the one later found.
            _ClaimsIdentity.AddClaim(claim);
        }

        [DispId(12)]
        public void AddClaims(GenericIEnumerable claims)
        {
            _ClaimsIdentity.AddClaims(
                (System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims)
                );
        }

        [DispId(13)]
        public Boolean TryRemoveClaim(Claim claim)
        {
            // The framework matches by reference. A claim obtained from FindFirst converts back to
            // the held instance and can be removed, but a new Claim with the same type and value
            // returns false.
            return _ClaimsIdentity.TryRemoveClaim(claim);
        }

        [DispId(14)]
        public void RemoveClaim(Claim claim)
        {
            // Uses the same reference matching as TryRemoveClaim, but a claim that cannot be
            // removed throws InvalidOperationException instead of returning false.
            _ClaimsIdentity.RemoveClaim(claim);
        }

        [DispId(15)]
        public GenericIEnumerable FindAll(GenericPredicate match)
        {
            // The GenericPredicate is unwrapped and cast inside the lambda, so this happens once
            // per claim tested. A match that is not a Predicate of framework Claim throws
            // InvalidCastException at the first test, and on an identity with zero claims it never
            // throws.
            return ClrUtils.Wrap<GenericIEnumerable>(
                _ClaimsIdentity.FindAll(
                    obj => ((Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                    )
                );
        }

        [DispId(16)]
        public GenericIEnumerable FindAll(String type)
        {
            // The framework compares types ignoring case, so "Role" and "role" select the same
            // claims.
            return ClrUtils.Wrap<GenericIEnumerable>(_ClaimsIdentity.FindAll(type)); 
        }

        [DispId(17)]
        public Boolean HasClaim(GenericPredicate match)
        {
            return _ClaimsIdentity.HasClaim(
                    obj => ((Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [DispId(18)]
        public Boolean HasClaim(String type, String value)
        {
            // The type matches ignoring case but the value must match exactly. With a claim of
            // type "role" and value "Admin", HasClaim("ROLE", "Admin") is true and
            // HasClaim("role", "admin") is false.
            return _ClaimsIdentity.HasClaim(type, value);
        }

        [DispId(19)]
        public Claim FindFirst(GenericPredicate match)
        {
            // The first claim the predicate accepts returns through Claim's implicit operator, so
            // no match gives null; the predicate is unwrapped per claim as in FindAll.
            return _ClaimsIdentity.FindFirst(
                    obj => ((Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [DispId(20)]
        public Claim FindFirst(String type)
        {
            return _ClaimsIdentity.FindFirst(type);
        }

        [DispId(21)]
        public override String ToString()
        {
            return _ClaimsIdentity.ToString();
        }

        [DispId(22)]
        public override bool Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and the result is compared by the
            // held identity's Equals, matching GetHashCode, which also forwards.
            return _ClaimsIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(23)]
        public Boolean Equals(ClrObject obj)
        {
            return _ClaimsIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _ClaimsIdentity.GetHashCode();
        }

        [DispId(25)]
        public IIdentity AsIIdentity()
        {
            // Hands the held identity to ClrUtils.Wrap for callers that need the IIdentity wrapper
            // rather than this class.
            return ClrUtils.Wrap<IIdentity>(_ClaimsIdentity);
        }

        [DispId(26)]
        public Type GetType()
        {
            return _ClaimsIdentity.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(28)]
        public Object Unwrap()
        {
            return _ClaimsIdentity;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClaimsIdentity);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClaimsIdentity);
        }

        #endregion Methods
    }
}

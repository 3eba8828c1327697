/*
 * Wraps a System.Security.Claims.Claim in a class whose members carry dispatch ids and forward to
 * the held claim. Implicit operators convert between the wrapper, the framework claim and a
 * ClrObject in both directions, with null mapping to null. Framework results such as Subject and
 * the clones come back as wrappers through these operators. Arguments pass through ClrUtils before
 * reaching the framework. The single field is set by a constructor and never reassigned, and every
 * forwarding member reads it.
 */
using System;
using System.Security.Claims;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Claims
{
    public class Claim : IClrObject
    {
        #region Member Variables
        /// <summary>
        /// The framework claim that the members forward to; only the constructors assign it.
        /// </summary>
        System.Security.Claims.Claim _Claim;
        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Stores the given claim without copying or checking it; a null claim is accepted here and
        /// makes later forwarding calls throw NullReferenceException.
        /// </summary>
        public Claim(System.Security.Claims.Claim claim)
        {
            _Claim = claim;
        }

        public Claim(
            String type,
            String value
            )
        {
            _Claim = new System.Security.Claims.Claim(type, value);
        }

        public Claim(
            String type,
            String value,
            String valueType
            )
        {
            _Claim = new System.Security.Claims.Claim(type, value, valueType);
        }

        public Claim(
            String type,
            String value,
            String valueType,
            String issuer
            )
        {
            _Claim = new System.Security.Claims.Claim(type, value, valueType, issuer);
        }

        public Claim(
            String type,
            String value,
            String valueType,
            String issuer,
            String originalIssuer
            )
        {
            _Claim = new System.Security.Claims.Claim(type, value, valueType, issuer, originalIssuer);
        }

        /// <summary>
        /// The subject wrapper becomes a framework ClaimsIdentity through that class's implicit
        /// operator, and a null subject passes through as null.
        /// </summary>
        public Claim(
            String type,
            String value,
            String valueType,
            String issuer,
            String originalIssuer,
            ClaimsIdentity subject
            )
        {
            _Claim = new System.Security.Claims.Claim(type, value, valueType, issuer, originalIssuer, subject);
        }

        #endregion Constructors

        #region Operators

        public static implicit operator Claim(System.Security.Claims.Claim claim)
        {
            return claim != null ? new Claim(claim) : null;
        }

        public static implicit operator System.Security.Claims.Claim(Claim claim)
        {
            return claim != null ? claim._Claim : null;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper; otherwise the unwrapped object is cast, so an
        /// object that is not a framework Claim throws InvalidCastException.
        /// </summary>
        public static implicit operator Claim(ClrObject rObject)
        {
            return rObject == null ? null : new Claim((System.Security.Claims.Claim)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Claim claim)
        {
            return claim != null ? ClrUtils.AsClrObject(claim._Claim) : null;
        }

        #endregion Operators

        #region Properties

        [DispId(0)]
        public String Issuer
        {
            get { return _Claim.Issuer; }
        }

        [DispId(1)]
        public String OriginalIssuer
        {
            get { return _Claim.OriginalIssuer; }
        }


        [DispId(2)]
        public GenericIDictionary Properties
        {
            // Each read passes the framework property dictionary to ClrUtils.Wrap; nothing is
            // cached in this class.
            get { return ClrUtils.Wrap<GenericIDictionary>(_Claim.Properties); }
        }

        [DispId(3)]
        public ClaimsIdentity Subject
        {
            // Converted by the ClaimsIdentity implicit operator, so a claim without a subject
            // gives null rather than an empty wrapper.
            get { return _Claim.Subject; }
        }

        [DispId(4)]
        public String Type
        {
            get { return _Claim.Type; }
        }

        [DispId(5)]
        public String Value
        {
            get { return _Claim.Value; }
        }

        [DispId(6)]
        public String ValueType
        {

            get { return _Claim.ValueType; }
        }

        #endregion Properties

        #region Methods

        [DispId(7)]
        public Claim Clone()
        {
            // The framework clone comes back through the implicit operator above, so the caller
            // gets a new wrapper around a new claim instead of this wrapper.
            return _Claim.Clone();
        }

        [DispId(8)]
        public Claim Clone(ClaimsIdentity identity)
        {
            return _Claim.Clone(identity);
        }

        [DispId(9)]
        public override String ToString()
        {
            return _Claim.ToString();
        }

        [DispId(10)]
        public override bool Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and the result is handed to the held
            // claim's Equals; GetHashCode below also forwards to the held claim, so the two stay
            // consistent.
            return _Claim.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public Boolean Equals(ClrObject obj)
        {
            return _Claim.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _Claim.GetHashCode();
        }

        [DispId(13)]
        public Type GetType()
        {
            // Reports the type of the held claim; GetWrappedType below reports the wrapper's own
            // type through base.GetType.
            return _Claim.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public Object Unwrap()
        {
            return _Claim;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Claim);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Claim);
        }
        #endregion Methods
    }
}

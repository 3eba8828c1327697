/*
 * Exposes a System.Security.Claims.AuthenticationInformation to late-bound callers by holding one
 * managed instance and forwarding every property, comparison and conversion to it. Reads and
 * writes go straight to that instance, so a wrapper and any other holder of the same managed
 * object see each other's changes. Values that are not plain strings pass through ClrUtils.Wrap on
 * the way out and ClrUtils.UnWrap on the way in. The implicit operators let callers move between
 * this wrapper, the managed type and ClrObject without explicit calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Claims;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.Security.Claims
{
    /// <summary>
    /// Provides the interop methods for the corresponding .Net type.
    /// </summary>
    public class AuthenticationInformation : IClrObject
    {
        /// <summary>
        /// The one managed instance that all members read and write; nothing else is stored.
        /// </summary>
        private System.Security.Claims.AuthenticationInformation _AuthenticationInformation;

        #region Properties

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for COM late binding; the values
        /// run 0 to 13 across the class and must stay unique within it.
        /// </summary>
        [DispId(0)]
        public string Address { get { return _AuthenticationInformation.Address; } set { _AuthenticationInformation.Address = value; } }
        [DispId(1)]
        public GenericCollection AuthorizationContexts
        { get { return ClrUtils.Wrap<GenericCollection>(_AuthenticationInformation.AuthorizationContexts); } }
        [DispId(2)]
        public string DnsName { get { return _AuthenticationInformation.DnsName; } set { _AuthenticationInformation.DnsName = value; } }
        /// <summary>
        /// The DateTime? is wrapped as a GenericNullable on read; on write the argument is
        /// unwrapped back to DateTime? before it reaches the managed property.
        /// </summary>
        [DispId(3)]
        public GenericNullable NotOnOrAfter { get { return ClrUtils.Wrap<GenericNullable>(_AuthenticationInformation.NotOnOrAfter); } set { _AuthenticationInformation.NotOnOrAfter = ClrUtils.UnWrap<System.DateTime?>(value); } }
        [DispId(4)]
        public string Session { get { return _AuthenticationInformation.Session; } set { _AuthenticationInformation.Session = value; } }

        #endregion

        #region Methods

        #region Static Methods

        #endregion

        #region Instance Methods

        #endregion

        #region Interop Methods

        [DispId(5)]
        public override string ToString() { return _AuthenticationInformation.ToString(); }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the managed instance's Equals
        /// then decides the result.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        { return _AuthenticationInformation.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(7)]
        public bool Equals(ClrObject obj) { return _AuthenticationInformation.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Hashes the held instance rather than the wrapper, so it agrees with the Equals overloads
        /// above.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode() { return _AuthenticationInformation.GetHashCode(); }

        #endregion

        #endregion

        #region Interop

        /// <summary>
        /// Hides object.GetType and reports the managed type; GetWrappedType returns the type of
        /// this wrapper instead.
        /// </summary>
        [DispId(9)]
        public Type GetType() { return _AuthenticationInformation.GetType(); }
        [DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(11)]
        public object Unwrap() { return _AuthenticationInformation; }

        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AuthenticationInformation); }

        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AuthenticationInformation); }

        #endregion

        #region Instance Constructors

        /// <summary>
        /// Wraps an existing instance of the Managed Type in this class.
        /// </summary>
        public AuthenticationInformation(System.Security.Claims.AuthenticationInformation authenticationInformation)
        { _AuthenticationInformation = authenticationInformation; }

        public AuthenticationInformation()
        { _AuthenticationInformation = new System.Security.Claims.AuthenticationInformation(); }

        #endregion

        #region Cast Operators

        /// <summary>
        /// Converts instance of Managed Type to an instacne of this class.
        /// </summary>
        public static implicit operator AuthenticationInformation(
            System.Security.Claims.AuthenticationInformation authenticationInformation
        )
        {
            // A null managed value converts to null rather than to a wrapper around null.
            if (authenticationInformation != null)
            {
                return new AuthenticationInformation(authenticationInformation);
            }

            return null;
        }

        /// <summary>
        /// Converts instance of class back to an instance of the Managed Type.
        /// </summary>
        public static implicit operator System.Security.Claims.AuthenticationInformation(
            AuthenticationInformation authenticationInformation)
        {
            if (authenticationInformation != null)
            {
                // Returns the held instance itself, not a copy.
                return authenticationInformation._AuthenticationInformation;
            }

            return null;
        }

        public static implicit operator AuthenticationInformation(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped value is cast directly, so a ClrObject holding any other type
                // throws InvalidCastException here.
                return new AuthenticationInformation(
                    (System.Security.Claims.AuthenticationInformation)ClrUtils.UnwrapObject(rObject)
                );
            }
            return null;
        }

        public static implicit operator ClrObject(AuthenticationInformation authenticationInformation)
        {
            // AsClrObject is given the managed instance, not this wrapper.
            if (authenticationInformation != null)
                return ClrUtils.AsClrObject(authenticationInformation._AuthenticationInformation);

            return null;
        }

        #endregion
    }
}

/*
 * Wraps a System.ApplicationIdentity, built either around an existing framework object or from a
 * full-name string, and forwards its name, code base, equality and hashing to it. Implicit
 * conversions to and from the framework type and ClrObject map null to null, which lets
 * ActivationContext.Identity and ActivationContextHelper pass identities across without explicit
 * wrapping.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// <para>Provides for unique identification of an application which can be installed and executed.</para>
    /// </summary>
    public class ApplicationIdentity : IClrObject
    {
        private System.ApplicationIdentity _ApplicationIdentity;

        /// <summary>
        /// Keeps the reference as given; the members below dereference it without a null check.
        /// </summary>
        public ApplicationIdentity(System.ApplicationIdentity applicationIdentity)
        {
            this._ApplicationIdentity = applicationIdentity;
        }


        /// <summary>
        /// Builds a new framework identity from the full name, so System.ApplicationIdentity
        /// interprets the string and any exception it raises propagates from here.
        /// </summary>
        public ApplicationIdentity(string applicationIdentityFullName)
        {
            this._ApplicationIdentity = new global::System.ApplicationIdentity(applicationIdentityFullName);
        }

        public static implicit operator ApplicationIdentity(System.ApplicationIdentity applicationIdentity)
        {
            return applicationIdentity == null ? null : new ApplicationIdentity(applicationIdentity);
        }

        public static implicit operator System.ApplicationIdentity(ApplicationIdentity applicationIdentity)
        {
            return applicationIdentity == null ? null : applicationIdentity._ApplicationIdentity;
        }


        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is not a System.ApplicationIdentity.
        /// </summary>
        public static implicit operator ApplicationIdentity(ClrObject rObject)
        {
            return rObject == null ? null : new ApplicationIdentity((System.ApplicationIdentity)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ApplicationIdentity applicationIdentity)
        {
            return applicationIdentity == null ? null : ClrUtils.AsClrObject(applicationIdentity._ApplicationIdentity);
        }



        #region Properties

        [DispId(0)]
        public string FullName { get { return _ApplicationIdentity.FullName; } }

        [DispId(1)]
        public string CodeBase { get { return _ApplicationIdentity.CodeBase; } }

        #endregion

        #region Methods

        [DispId(2)]
        public override string ToString()
        {
            return _ApplicationIdentity.ToString();
        }

        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject before the framework comparison;
        /// GetHashCode forwards to the same object, which keeps the two consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ApplicationIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ApplicationIdentity.GetHashCode();
        }

        [DispId(6)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_ApplicationIdentity);
        }

        /// <summary>
        /// Returns the framework type System.ApplicationIdentity, while GetWrappedType returns
        /// VallaRel.ApplicationIdentity.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_ApplicationIdentity.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored framework object itself, the same reference the implicit conversion
        /// to System.ApplicationIdentity gives.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _ApplicationIdentity;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ApplicationIdentity);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ApplicationIdentity);
        }
        #endregion

    }
}

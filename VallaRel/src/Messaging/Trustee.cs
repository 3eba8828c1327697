/*
 * Wraps a single System.Messaging.Trustee, forwarding every property and method to the inner
 * instance held in the private field. Its implicit conversions to and from the System type and
 * ClrObject map null to null, and AccessControlEntry uses the System-type ones to pass trustees
 * into and out of its inner entry. A wrapper made from the System-type conversion holds the very
 * object converted, not a copy.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Messaging;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
    #region Documentation

    /// <summary>
    /// <para>Class: <see cref="System.Messaging.Trustee"/></para>
    /// </summary>

    #endregion

    [Guid("20CB4718-F3FF-4871-B417-B1657F4BAB7C")]
    [JetBrains.Annotations.PublicAPI]
    public class Trustee
        : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Only the constructors assign this, so each wrapper stays tied to one trustee object.
        /// </summary>
        private System.Messaging.Trustee _Trustee;

        #endregion
        #region Constructors

        /// <summary>
        /// Stores the reference as given; null is not rejected here, which is why the conversion
        /// operators check for null before calling it.
        /// </summary>
        public Trustee(System.Messaging.Trustee trustee)
        {
            _Trustee = trustee;
        }

        public Trustee()
        {
            _Trustee = new System.Messaging.Trustee();
        }

        public Trustee(string name)
        {
            // The name goes to the System constructor unchanged; any validation of it happens
            // there, not in this wrapper.
            _Trustee = new System.Messaging.Trustee(name);
        }

        public Trustee(string name, string systemName)
        {
            _Trustee = new System.Messaging.Trustee(name, systemName);
        }

        public Trustee(string name, string systemName, System.Messaging.TrusteeType trusteeType)
        {
            _Trustee = new System.Messaging.Trustee(name, systemName, trusteeType);
        }
        #endregion

        #region Operators

        /// <summary>
        /// Used by AccessControlEntry's Trustee getter; each conversion creates a new wrapper, so
        /// repeated reads give distinct wrappers over the inner trustee returned each time.
        /// </summary>
        public static implicit operator Trustee(System.Messaging.Trustee trustee)
        {
            if (trustee != null)
                return new Trustee(trustee);
            else
                return null;
        }

        /// <summary>
        /// Used by AccessControlEntry's constructors and Trustee setter to hand over the inner
        /// object itself.
        /// </summary>
        public static implicit operator System.Messaging.Trustee(Trustee trustee)
        {
            if (trustee != null)
                return (System.Messaging.Trustee)trustee._Trustee;
            else
                return null;
        }

        public static implicit operator Trustee(ClrObject rObject)
        {
            // A non-null unwrapped object of another type makes the cast throw
            // InvalidCastException.
            if (rObject != null)
                return new Trustee((System.Messaging.Trustee)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(Trustee trustee)
        {
            if (trustee != null)
                return (ClrObject)ClrUtils.AsClrObject(trustee._Trustee);
            else
                return null;
        }
        #endregion

        #region Properties

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Property</see> Name</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(0)]
        public string Name { get => (string)_Trustee.Name; set => _Trustee.Name = value; }

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Property</see> SystemName</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(1)]
        public string SystemName { get => (string)_Trustee.SystemName; set => _Trustee.SystemName = value; }

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Property</see> TrusteeType</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(2)]
        public System.Messaging.TrusteeType TrusteeType { get => (System.Messaging.TrusteeType)_Trustee.TrusteeType; set => _Trustee.TrusteeType = (System.Messaging.TrusteeType)value; }

        #endregion
        #region Methods

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Method</see> ToString</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _Trustee.ToString();
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Method</see> Equals</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Compares the inner trustee with whatever ClrUtils.UnwrapObject returns for obj, so
            // the outcome follows System.Messaging.Trustee's own Equals, not wrapper identity.
            return (bool)_Trustee.Equals(ClrUtils.UnwrapObject(obj));
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Method</see> Equals</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_Trustee.Equals(ClrUtils.UnwrapObject(obj));
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.Trustee"/> <see cref="void">Method</see> GetHashCode</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // The hash comes from the inner trustee, in line with Equals.
            return (int)_Trustee.GetHashCode();
        }

        // hide System.Object methods

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType: via this class it reports the inner trustee's type, while via
            // an object reference the inherited method reports the wrapper class, which
            // GetWrappedType also returns.
            return _Trustee.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the live inner trustee, so edits made through it are seen by this wrapper
            // too.
            return _Trustee;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer applied to the inner trustee, not to the
            // wrapper.
            return ClrUtils.AsPointer(_Trustee);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_Trustee);
        }

        #endregion
    }
}

/*
 * Exposes a platform CngAlgorithm, which carries an algorithm name, to COM and script clients,
 * built either over an existing instance or from a name string. Comparison and hashing forward to
 * the wrapped instance. Three Equals overloads take a plain object, a ClrObject handle or another
 * wrapper, and each turns its argument into the platform value before comparing. Implicit
 * conversions between the wrapper, the raw instance and the handle map null to null.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wraps a platform CngAlgorithm name; unlike the other wrappers it can also be built straight
    /// from a string.
    /// </summary>
    public class CngAlgorithm : IClrObject
    {
        /// <summary>
        /// Set once by whichever constructor runs and read by every member; nothing reassigns it.
        /// </summary>
        private System.Security.Cryptography.CngAlgorithm _CngAlgorithm;
        #region Constructors
        public CngAlgorithm(System.Security.Cryptography.CngAlgorithm cngAlgorithm)
        {
            _CngAlgorithm = cngAlgorithm;
        }
        public CngAlgorithm(string algorithm)
        {
            // Validation of the name is left to the platform constructor.
            _CngAlgorithm = new System.Security.Cryptography.CngAlgorithm(algorithm);
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator CngAlgorithm(System.Security.Cryptography.CngAlgorithm cngAlgorithm)
        {
            if (!(cngAlgorithm == null))
            {
                // Builds a new wrapper around the given instance each time; no wrapper is reused.
                return new CngAlgorithm(cngAlgorithm);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.CngAlgorithm(CngAlgorithm cngAlgorithm)
        {
            if (!(cngAlgorithm == null))
            {
                // Returns the stored instance, not a copy, so Equals(CngAlgorithm) compares the
                // platform objects themselves.
                return (System.Security.Cryptography.CngAlgorithm)cngAlgorithm._CngAlgorithm;
            }
            return null;
        }
        public static implicit operator CngAlgorithm(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException when the handle does not hold a CngAlgorithm.
                return new CngAlgorithm((System.Security.Cryptography.CngAlgorithm)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CngAlgorithm cngAlgorithm)
        {
            if (!(cngAlgorithm == null))
            {
                return ClrUtils.AsClrObject(cngAlgorithm._CngAlgorithm);
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads the name held by the wrapped instance; this wrapper offers no setter, so clients
        /// cannot change it through here.
        /// </summary>
        [DispId(0)]
        public string Algorithm
        { get { return _CngAlgorithm.Algorithm; } }

        #endregion

        #region Methods

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a ClrObject passed as object compares like the
            // raw CngAlgorithm it holds.
            return _CngAlgorithm.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // Chosen when the argument's static type is ClrObject; it unwraps the handle the same
            // way the object overload does.
            return _CngAlgorithm.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(CngAlgorithm other)
        {
            // The wrapper converts back to its own platform instance, and a null wrapper becomes
            // null, before the platform comparison runs.
            return _CngAlgorithm.Equals((System.Security.Cryptography.CngAlgorithm)other);
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded so wrappers of equal names hash alike, keeping Equals and GetHashCode
            // consistent.
            return _CngAlgorithm.GetHashCode();
        }

        [DispId(5)]
        public override string ToString()
        {
            // Forwarded unchanged, so the text is whatever the platform CngAlgorithm produces.
            return _CngAlgorithm.ToString();
        }


        #endregion
        #region Interface IClrObject

        [DispId(6)]
        new public Type GetType()
        {
            return (Type)_CngAlgorithm.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Reaches the wrapper's own runtime type through the non-virtual object.GetType,
            // beneath the hiding GetType above.
            return (Type)base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _CngAlgorithm;
        }
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CngAlgorithm);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CngAlgorithm);
        }

        #endregion
    }

}

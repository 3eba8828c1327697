/*
 * Wraps a System.Security.Cryptography.Pkcs.SignerInfoEnumerator so late-bound callers can step
 * through signer entries. MoveNext, Reset and Current forward to the held enumerator, so the
 * position lives there and is shared with every other holder of that same enumerator. There is no
 * parameterless constructor. Instances come only from an existing enumerator or through the
 * implicit operators, which map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Pkcs;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// Provides the interop methods for the corresponding .Net type.
    /// </summary>
    public class SignerInfoEnumerator : IClrObject
    {
        /// <summary>
        /// The enumerator whose position every member reads or advances.
        /// </summary>
        private System.Security.Cryptography.Pkcs.SignerInfoEnumerator _SignerInfoEnumerator;

        #region Properties

        /// <summary>
        /// Casts the managed Current to the SignerInfo type exposed here; read it only after
        /// MoveNext has returned true.
        /// </summary>
        [DispId(0)]
        public SignerInfo Current { get { return (SignerInfo)_SignerInfoEnumerator.Current; } }

        #endregion

        #region Methods

        #region Static Methods

        #endregion

        #region Instance Methods

        /// <summary>
        /// Advances one element and returns false once it has passed the last.
        /// </summary>
        [DispId(1)]
        public bool MoveNext() { return _SignerInfoEnumerator.MoveNext(); }
        /// <summary>
        /// Moves back to before the first element, so MoveNext must run again before Current is
        /// read.
        /// </summary>
        [DispId(2)]
        public void Reset() { _SignerInfoEnumerator.Reset(); }
        #endregion

        #region Interop Methods

        [DispId(3)]
        public override string ToString() { return _SignerInfoEnumerator.ToString(); }

        [DispId(4)]
        public override bool Equals(object obj) { return _SignerInfoEnumerator.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(5)]
        public bool Equals(ClrObject obj) { return _SignerInfoEnumerator.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(6)]
        public override int GetHashCode() { return _SignerInfoEnumerator.GetHashCode(); }

        /// <summary>
        /// Hands the held enumerator, not this wrapper, to ClrUtils.Wrap.
        /// </summary>
        [DispId(7)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_SignerInfoEnumerator); }

        #endregion

        #endregion

        #region Interop

        /// <summary>
        /// Reports the managed enumerator's type; GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(8)]
        public Type GetType() { return _SignerInfoEnumerator.GetType(); }
        [DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(10)]
        public object Unwrap() { return _SignerInfoEnumerator; }

        [DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SignerInfoEnumerator); }

        [DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SignerInfoEnumerator); }

        #endregion

        #region Instance Constructors

        /// <summary>
        /// Wraps an existing instance of the Managed Type in this class.
        /// </summary>
        public SignerInfoEnumerator(System.Security.Cryptography.Pkcs.SignerInfoEnumerator signerInfoEnumerator)
        { _SignerInfoEnumerator = signerInfoEnumerator; }

        #endregion

        #region Cast Operators

        /// <summary>
        /// Converts instance of Managed Type to an instacne of this class.
        /// </summary>
        public static implicit operator SignerInfoEnumerator(
            System.Security.Cryptography.Pkcs.SignerInfoEnumerator signerInfoEnumerator
        )
        {
            if (signerInfoEnumerator != null)
            {
                return new SignerInfoEnumerator(signerInfoEnumerator);
            }

            return null;
        }

        /// <summary>
        /// Converts instance of class back to an instance of the Managed Type.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SignerInfoEnumerator(
            SignerInfoEnumerator signerInfoEnumerator)
        {
            if (signerInfoEnumerator != null)
            {
                return signerInfoEnumerator._SignerInfoEnumerator;
            }

            return null;
        }

        public static implicit operator SignerInfoEnumerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped value is cast directly, so a ClrObject holding any other type
                // throws InvalidCastException.
                return new SignerInfoEnumerator(
                    (System.Security.Cryptography.Pkcs.SignerInfoEnumerator)ClrUtils.UnwrapObject(rObject)
                );
            }
            return null;
        }

        public static implicit operator ClrObject(SignerInfoEnumerator signerInfoEnumerator)
        {
            // AsClrObject gets the managed enumerator, not this wrapper.
            if (signerInfoEnumerator != null)
                return ClrUtils.AsClrObject(signerInfoEnumerator._SignerInfoEnumerator);

            return null;
        }

        #endregion
    }
}

/*
 * Wraps a .NET AsnEncodedDataEnumerator so it can be used through the IClrObject surface with COM
 * dispatch IDs. Every member forwards to the one framework enumerator held in a private field, and
 * the wrapper keeps no state of its own. Implicit operators convert in both directions between the
 * wrapper, the framework enumerator and ClrObject, and map null to null. Callers follow the usual
 * enumerator order: call MoveNext, read Current while it returns true, and call Reset to start
 * over.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Security.Cryptography
{
    public class AsnEncodedDataEnumerator : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never reassigned, so every wrapper method acts on the
        /// same enumeration position.
        /// </summary>
        private System.Security.Cryptography.AsnEncodedDataEnumerator _AsnEncodedDataEnumerator;
        #region Constructors
        /// <summary>
        /// Expects a non-null enumerator, because the members dereference the field without
        /// checking it.
        /// </summary>
        public AsnEncodedDataEnumerator(System.Security.Cryptography.AsnEncodedDataEnumerator asnEncodedDataEnumerator)
        {
            _AsnEncodedDataEnumerator = asnEncodedDataEnumerator;
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator AsnEncodedDataEnumerator(System.Security.Cryptography.AsnEncodedDataEnumerator asnEncodedDataEnumerator)
        {
            if (!(asnEncodedDataEnumerator == null))
            {
                return new AsnEncodedDataEnumerator(asnEncodedDataEnumerator);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsnEncodedDataEnumerator(AsnEncodedDataEnumerator asnEncodedDataEnumerator)
        {
            if (!(asnEncodedDataEnumerator == null))
            {
                return (System.Security.Cryptography.AsnEncodedDataEnumerator)asnEncodedDataEnumerator._AsnEncodedDataEnumerator;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework enumerator; if the unwrapped
        /// object is another type, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator AsnEncodedDataEnumerator(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AsnEncodedDataEnumerator((System.Security.Cryptography.AsnEncodedDataEnumerator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AsnEncodedDataEnumerator asnEncodedDataEnumerator)
        {
            if (!(asnEncodedDataEnumerator == null))
            {
                return ClrUtils.AsClrObject(asnEncodedDataEnumerator._AsnEncodedDataEnumerator);
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Casts the framework's current element to this library's AsnEncodedData; read it only
        /// after MoveNext has returned true.
        /// </summary>
        [DispId(0)]
        public AsnEncodedData Current
        { get { return (AsnEncodedData)_AsnEncodedDataEnumerator.Current; } }

        #endregion

        #region Methods

        /// <summary>
        /// Advances the shared position. A two-element collection gives true, true, then false.
        /// </summary>
        [DispId(1)]
        public bool MoveNext()
        {
            return _AsnEncodedDataEnumerator.MoveNext();
        }

        [DispId(2)]
        public void Reset()
        {
            _AsnEncodedDataEnumerator.Reset();
        }

        [DispId(3)]
        public override string ToString()
        {
            return _AsnEncodedDataEnumerator.ToString();
        }

        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject, so the comparison is made against
        /// the framework object inside a wrapper, and GetHashCode also forwards to keep the two
        /// consistent.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _AsnEncodedDataEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _AsnEncodedDataEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _AsnEncodedDataEnumerator.GetHashCode();
        }


        #endregion
        #region Interface IClrObject

        /// <summary>
        /// Gives an IEnumerator view of the same underlying enumerator, built by ClrUtils.Wrap.
        /// </summary>
        [DispId(7)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_AsnEncodedDataEnumerator);
        }
        [DispId(8)]
        new public Type GetType()
        {
            return (Type)_AsnEncodedDataEnumerator.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _AsnEncodedDataEnumerator;
        }
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsnEncodedDataEnumerator);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsnEncodedDataEnumerator);
        }

        #endregion
    }

}

/*
 * Wraps the platform's chain-element enumerator for COM callers, forwarding MoveNext, Reset,
 * Current and the object members to the single wrapped instance. The position lives in that
 * instance, so every wrapper or ClrObject made from it advances together. The conversion operators
 * map null to null and otherwise wrap or unwrap the same enumerator.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    [Guid("2775b2f3-6b4b-4e0a-ba77-f814cd7bb77f"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ADD("X509ChainElementEnumerator")]
    public class X509ChainElementEnumerator : IClrObject
    {

        private System.Security.Cryptography.X509Certificates.X509ChainElementEnumerator _X509ChainElementEnumerator;
        public X509ChainElementEnumerator(System.Security.Cryptography.X509Certificates.X509ChainElementEnumerator x509ChainElementEnumerator)
        {
            _X509ChainElementEnumerator = x509ChainElementEnumerator;
        }
        public static implicit operator X509ChainElementEnumerator(System.Security.Cryptography.X509Certificates.X509ChainElementEnumerator x509ChainElementEnumerator)
        {
            if(x509ChainElementEnumerator != null)
            {
                return new X509ChainElementEnumerator(x509ChainElementEnumerator);
            }

            return null;
        }
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainElementEnumerator(X509ChainElementEnumerator x509ChainElementEnumerator)
        {
            if(x509ChainElementEnumerator != null)
            {
                return x509ChainElementEnumerator._X509ChainElementEnumerator;
            }

            return null;
        }
        /// <summary>
        /// The unwrapped object is cast to the platform enumerator type, which throws
        /// InvalidCastException for anything else.
        /// </summary>
        public static implicit operator X509ChainElementEnumerator(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new X509ChainElementEnumerator((System.Security.Cryptography.X509Certificates.X509ChainElementEnumerator)Common.ClrUtils.UnwrapObject(rObject));
            }
        
            return null;
        }
        /// <summary>
        /// Unlike the array wrapper's conversion, the ClrObject built here holds the inner
        /// enumerator rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(X509ChainElementEnumerator x509ChainElementEnumerator)
        {
            if(x509ChainElementEnumerator != null)
            {
                return Common.ClrUtils.AsClrObject((object)x509ChainElementEnumerator._X509ChainElementEnumerator);
            }

            return null;
        }

        /// <summary>
        /// Read after MoveNext has returned true; the platform element is converted to this
        /// library's X509ChainElement wrapper.
        /// </summary>
        [DispId(0)]
        public X509ChainElement Current => _X509ChainElementEnumerator.Current; 
        #region "Instance Methods"

        [DispId(1)]
        public bool MoveNext()
        {
            return _X509ChainElementEnumerator.MoveNext();
        }

        /// <summary>
        /// Moves the position back before the first element, so the next MoveNext lands on the
        /// first element again.
        /// </summary>
        [DispId(2)]
        public void Reset()
        {
            _X509ChainElementEnumerator.Reset();
        }

        [DispId(3)]
        public override string ToString()
        {
            return _X509ChainElementEnumerator.ToString();
        }

        /// <summary>
        /// obj is unwrapped first, so a wrapper or ClrObject is compared by its inner object.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _X509ChainElementEnumerator.Equals((object)Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _X509ChainElementEnumerator.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _X509ChainElementEnumerator.GetHashCode();
        }

        [DispId(7)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_X509ChainElementEnumerator);
        }
        #endregion

        /// <summary>
        /// Returns the wrapped enumerator's type, while GetWrappedType returns this wrapper's own
        /// type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_X509ChainElementEnumerator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _X509ChainElementEnumerator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_X509ChainElementEnumerator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_X509ChainElementEnumerator);
        }
    }
}

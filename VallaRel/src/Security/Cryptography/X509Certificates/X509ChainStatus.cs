/*
 * Wraps one certificate chain status value so that ClrObject-based callers can pass it around and
 * reach its members by dispatch ID. The wrapped type is a struct, so the wrapper keeps its own
 * copy. Setting Status or StatusInformation changes that copy, not the value the wrapper was built
 * from. Implicit conversions move the value between the plain struct, this wrapper and ClrObject,
 * and a null wrapper maps to the default struct or to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class X509ChainStatus : IClrObject
    {
        /// <summary>
        /// Held by value, so every property and method below reads or writes this one private copy.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ChainStatus _X509ChainStatus;

        public X509ChainStatus(System.Security.Cryptography.X509Certificates.X509ChainStatus x509ChainStatus)
        {
            _X509ChainStatus = x509ChainStatus;
        }

        public static implicit operator X509ChainStatus(System.Security.Cryptography.X509Certificates.X509ChainStatus x509ChainStatus)
        {
            return new X509ChainStatus(x509ChainStatus);
        }

        /// <summary>
        /// A struct cannot be null, so a null wrapper becomes default(X509ChainStatus), with zero
        /// flags and a null StatusInformation.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainStatus(X509ChainStatus x509ChainStatus)
        {
            if (x509ChainStatus != null)
            {
                return x509ChainStatus._X509ChainStatus;
            }

            return default(System.Security.Cryptography.X509Certificates.X509ChainStatus);
        }

        /// <summary>
        /// The unwrapped object is unboxed with a cast, which throws if it is not this struct type.
        /// </summary>
        public static implicit operator X509ChainStatus(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new X509ChainStatus((System.Security.Cryptography.X509Certificates.X509ChainStatus)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(X509ChainStatus x509ChainStatus)
        {
            if (x509ChainStatus != null)
            {
                return ClrUtils.AsClrObject(x509ChainStatus._X509ChainStatus);
            }
            return null;
        }

        [DispId(0)]
        public System.Security.Cryptography.X509Certificates.X509ChainStatusFlags Status
        {
            get { return _X509ChainStatus.Status; }
            set { _X509ChainStatus.Status = value; }
        }

        [DispId(1)]
        public string StatusInformation
        {
            get { return _X509ChainStatus.StatusInformation; }
            set { _X509ChainStatus.StatusInformation = value; }
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _X509ChainStatus.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _X509ChainStatus.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _X509ChainStatus.GetHashCode();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _X509ChainStatus.ToString();
        }

        [DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_X509ChainStatus);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped struct's type; GetWrappedType below is the
        /// member that returns this wrapper's own type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _X509ChainStatus.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returning the struct as object boxes a copy, so changes made through the returned object
        /// never reach this wrapper's field.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _X509ChainStatus;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509ChainStatus);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509ChainStatus);
        }
    }
}

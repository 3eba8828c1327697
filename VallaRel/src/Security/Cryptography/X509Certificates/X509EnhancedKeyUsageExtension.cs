/*
 * Wraps a framework enhanced-key-usage certificate extension behind a class that exposes it by
 * dispatch ID, forwarding every member to one held instance. A constructor either adopts an
 * existing instance or builds a new one from usage OIDs, encoded data or a generic extension
 * wrapper. Implicit conversions carry the instance between the framework type, this wrapper and
 * ClrObject, and null maps to null in each direction. The held object is a reference type, so the
 * wrapper and any holder of the unwrapped instance share state: a change to Critical or RawData
 * made through one is seen by the other.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class X509EnhancedKeyUsageExtension : IClrObject
    {
        /// <summary>
        /// The reference is not reassigned after construction. If a constructor stores null here,
        /// every forwarding member throws NullReferenceException.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension _X509EnhancedKeyUsageExtension;

        public X509EnhancedKeyUsageExtension(System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension x509EnhancedKeyUsageExtension)
        {
            _X509EnhancedKeyUsageExtension = x509EnhancedKeyUsageExtension;
        }

        /// <summary>
        /// Builds an empty framework extension, whose content can be supplied later through RawData
        /// or CopyFrom.
        /// </summary>
        public X509EnhancedKeyUsageExtension()
        {
            _X509EnhancedKeyUsageExtension = new System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension();
        }

        public X509EnhancedKeyUsageExtension(OidCollection enhancedKeyUsages, bool critical)
        {
            _X509EnhancedKeyUsageExtension = new System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension(enhancedKeyUsages, critical);
        }

        public X509EnhancedKeyUsageExtension(AsnEncodedData encodedEnhancedKeyUsages, bool critical)
        {
            _X509EnhancedKeyUsageExtension = new System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension(encodedEnhancedKeyUsages, critical);
        }

        /// <summary>
        /// Converts the generic extension wrapper to the framework type through ClrUtils.UnWrap,
        /// then hands the result to the adopting constructor above.
        /// </summary>
        public X509EnhancedKeyUsageExtension(X509Extension x509extension) : this(ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension>(x509extension))
        {
        }

        public static implicit operator X509EnhancedKeyUsageExtension(System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension x509EnhancedKeyUsageExtension)
        {
            if (x509EnhancedKeyUsageExtension != null)
            {
                return new X509EnhancedKeyUsageExtension(x509EnhancedKeyUsageExtension);
            }
            return null;
        }

        /// <summary>
        /// Returns the held instance itself rather than a copy, so callers that receive it mutate
        /// the same extension this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension(X509EnhancedKeyUsageExtension x509EnhancedKeyUsageExtension)
        {
            if (x509EnhancedKeyUsageExtension != null)
            {
                return x509EnhancedKeyUsageExtension._X509EnhancedKeyUsageExtension;
            }

            return null;
        }

        public static implicit operator X509EnhancedKeyUsageExtension(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new X509EnhancedKeyUsageExtension((System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(X509EnhancedKeyUsageExtension x509EnhancedKeyUsageExtension)
        {
            if (x509EnhancedKeyUsageExtension != null)
            {
                return ClrUtils.AsClrObject(x509EnhancedKeyUsageExtension._X509EnhancedKeyUsageExtension);
            }
            return null;
        }

        /// <summary>
        /// There is no setter, so the usage list changes only through the constructors, RawData or
        /// CopyFrom.
        /// </summary>
        [DispId(0)]
        public OidCollection EnhancedKeyUsages
        {
            get { return _X509EnhancedKeyUsageExtension.EnhancedKeyUsages; }
        }

        [DispId(1)]
        public bool Critical
        {
            get { return _X509EnhancedKeyUsageExtension.Critical; }
            set { _X509EnhancedKeyUsageExtension.Critical = value; }
        }

        [DispId(2)]
        public Oid Oid
        {
            get { return _X509EnhancedKeyUsageExtension.Oid; }
            set { _X509EnhancedKeyUsageExtension.Oid = value; }
        }

        /// <summary>
        /// Values pass through ByteArray conversions in both directions, and the set writes
        /// directly into the shared framework instance.
        /// </summary>
        [DispId(3)]
        public ByteArray RawData
        {
            get { return _X509EnhancedKeyUsageExtension.RawData; }
            set { _X509EnhancedKeyUsageExtension.RawData = value; }
        }

        /// <summary>
        /// Overwrites the shared extension in place, so any holder of the unwrapped instance sees
        /// the new content as well.
        /// </summary>
        [DispId(4)]
        public void CopyFrom(AsnEncodedData asnEncodedData)
        {
            _X509EnhancedKeyUsageExtension.CopyFrom(asnEncodedData);
        }

        [DispId(5)]
        public string Format(bool multiLine)
        {
            return _X509EnhancedKeyUsageExtension.Format(multiLine);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _X509EnhancedKeyUsageExtension.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so comparing against either a wrapper or the raw
        /// framework object reaches the framework object's own Equals.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _X509EnhancedKeyUsageExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _X509EnhancedKeyUsageExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _X509EnhancedKeyUsageExtension.GetHashCode();
        }

        /// <summary>
        /// Gives a view typed as the base extension wrapper over the held extension, for callers
        /// that accept only X509Extension.
        /// </summary>
        [DispId(10)]
        public X509Extension AsX509Extension()
        {
            return ClrUtils.Wrap<X509Extension>(_X509EnhancedKeyUsageExtension);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type; GetWrappedType returns this
        /// wrapper's own type instead.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return _X509EnhancedKeyUsageExtension.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the live shared instance, not a snapshot.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _X509EnhancedKeyUsageExtension;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509EnhancedKeyUsageExtension);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509EnhancedKeyUsageExtension);
        }
    }
}

/*
 * Adapts a framework X509ChainPolicy for callers that reach it through ClrObject values and
 * DispId-numbered members. Every property and method forwards to the one policy held in
 * _X509ChainPolicy. A change made here and a change made through any other reference to that
 * policy therefore act on the same settings. The implicit conversions move between this wrapper,
 * the framework policy and ClrObject, and each maps null to null.
 */
using Result = System.Int32;
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Numerics;
using DateTime = System.DateTime;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>
    /// Holds no state of its own beyond the reference to the wrapped policy, so two wrappers built
    /// around one policy read and write the same settings.
    /// </summary>
    public class X509ChainPolicy: IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; the parameterless constructor fills it with a fresh
        /// policy, the other stores the given instance as it is.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ChainPolicy _X509ChainPolicy;

        /// <summary>
        /// Stores the caller's policy by reference without copying it; a null argument is stored as
        /// well, and later member calls then throw NullReferenceException.
        /// </summary>
        public X509ChainPolicy(System.Security.Cryptography.X509Certificates.X509ChainPolicy x509ChainPolicy)
        {
            _X509ChainPolicy = x509ChainPolicy;
        }
        public X509ChainPolicy()
        {
            _X509ChainPolicy = new System.Security.Cryptography.X509Certificates.X509ChainPolicy();
        }

        /// <summary>
        /// Builds a new wrapper on each conversion, so converting one policy twice gives two
        /// distinct wrapper objects over the same settings.
        /// </summary>
        public static implicit operator X509ChainPolicy(System.Security.Cryptography.X509Certificates.X509ChainPolicy x509ChainPolicy)
        {
            if (x509ChainPolicy != null)
                return new X509ChainPolicy(x509ChainPolicy);
            return null;
        }
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainPolicy(X509ChainPolicy x509ChainPolicy)
        {
            if (x509ChainPolicy != null)
                return x509ChainPolicy._X509ChainPolicy;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework policy type, so a ClrObject holding
        /// anything else throws InvalidCastException here.
        /// </summary>
        public static implicit operator X509ChainPolicy(ClrObject rObject)
        {
            if(rObject!=null)
                return new X509ChainPolicy((System.Security.Cryptography.X509Certificates.X509ChainPolicy)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }
        /// <summary>
        /// The result is built from the wrapped policy, not from this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(X509ChainPolicy x509ChainPolicy)
        {
            if (x509ChainPolicy != null)
                return x509ChainPolicy._X509ChainPolicy.AsClrObject();
            return null;
        }

        #region IX509ChainPolicy Members

        /// <summary>
        /// DispId fixes the dispatch id that late-bound callers use to reach each member, so
        /// renumbering or reusing an id changes which member such a caller gets.
        /// </summary>
        [DispId(0)]
        public OidCollection ApplicationPolicy
        {
            get{return (OidCollection)_X509ChainPolicy.ApplicationPolicy;}
        }
        [DispId(1)]
        public OidCollection CertificatePolicy
        {
            get { return (OidCollection)_X509ChainPolicy.CertificatePolicy; }
        }
        [DispId(2)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode
        {
            get { return _X509ChainPolicy.RevocationMode; }
            set { _X509ChainPolicy.RevocationMode = value; }
        }
        [DispId(3)]
        public System.Security.Cryptography.X509Certificates.X509RevocationFlag RevocationFlag
        {
            get { return _X509ChainPolicy.RevocationFlag; }
            set { _X509ChainPolicy.RevocationFlag = value; }
        }
        [DispId(4)]
        public System.Security.Cryptography.X509Certificates.X509VerificationFlags VerificationFlags
        {
            get { return _X509ChainPolicy.VerificationFlags; }
            set { _X509ChainPolicy.VerificationFlags = value; }
        }
        [DispId(5)]
        public System.DateTime VerificationTime
        {
            get { return _X509ChainPolicy.VerificationTime; }
            set { _X509ChainPolicy.VerificationTime = value; }
        }
        [DispId(6)]
        public TimeSpan UrlRetrievalTimeout
        {
            get { return (TimeSpan)_X509ChainPolicy.UrlRetrievalTimeout; }
            set { _X509ChainPolicy.UrlRetrievalTimeout = (System.TimeSpan)value; }
        }
        [DispId(7)]
        public X509Certificate2Collection ExtraStore
        {
            get { return (X509Certificate2Collection)_X509ChainPolicy.ExtraStore; }
        }
        [DispId(8)]
        public void Reset()
        {
            _X509ChainPolicy.Reset();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _X509ChainPolicy.ToString();
        }
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _X509ChainPolicy.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _X509ChainPolicy.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _X509ChainPolicy.GetHashCode();
        }
        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_X509ChainPolicy.GetType();
        }
        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return _X509ChainPolicy;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509ChainPolicy);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509ChainPolicy);
        }
        #endregion
    }
}

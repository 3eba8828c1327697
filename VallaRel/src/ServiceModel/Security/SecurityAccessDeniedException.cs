/*
 * Wraps a WCF SecurityAccessDeniedException in a VallaRel IClrObject and adds a helper that
 * exposes the WCF SecurityAlgorithmSuite values. The wrapper gets its exception in one of three
 * ways. It can adopt an existing one. It can build a new one with no arguments, with a message, or
 * with a message and inner exception. Or it can take one out of a wrapped CommunicationException.
 * All members forward to that one exception: most only read it, HelpLink and Source also write
 * into it, and Data and the As methods pass it through Wrap to get other VallaRel views. Implicit
 * conversions link the wrapper, the WCF type and ClrObject, and each maps null to null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Runtime.Serialization;
namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// The class implements only IClrObject and does not derive from Exception, so an instance
    /// cannot be thrown or caught as it stands; it has to be converted to the WCF type first. The
    /// CommunicationException constructor and AsCommunicationException work in opposite directions
    /// over the same object. The constructor calls UnWrap on its argument with the WCF exception
    /// type and chains to the wrapping constructor. AsCommunicationException passes the held
    /// exception to Wrap for its base-class view. Neither creates a new exception. GetObjectData
    /// and TargetSite compile only through conversions between the VallaRel serialization and
    /// reflection types and the WCF ones.
    /// </summary>
    public class SecurityAccessDeniedException : IClrObject
    {
        /// <summary>
        /// Every member acts on this exception, which the constructors either receive or create and
        /// which nothing here reassigns afterwards. The implicit conversion to the WCF type and
        /// Unwrap return this same reference, so setting HelpLink or Source through the wrapper
        /// changes the exception that WCF code sees. Data, AsISerializable and AsIException hand
        /// this instance to Wrap again on every call, so nothing is cached between calls. The
        /// wrapping constructor stores null as given, while the implicit conversion from the WCF
        /// type returns null instead of a wrapper.
        /// </summary>
        private System.ServiceModel.Security.SecurityAccessDeniedException _SecurityAccessDeniedException;

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public SecurityAccessDeniedException(System.ServiceModel.Security.SecurityAccessDeniedException securityAccessDeniedException) { _SecurityAccessDeniedException = securityAccessDeniedException; }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public SecurityAccessDeniedException() { _SecurityAccessDeniedException = new System.ServiceModel.Security.SecurityAccessDeniedException(); }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public SecurityAccessDeniedException(string message) { _SecurityAccessDeniedException = new System.ServiceModel.Security.SecurityAccessDeniedException(message); }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public SecurityAccessDeniedException(string message, Exception innerException) { _SecurityAccessDeniedException = new System.ServiceModel.Security.SecurityAccessDeniedException(message, innerException); }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public SecurityAccessDeniedException(CommunicationException communicationexception) : this(communicationexception.UnWrap<System.ServiceModel.Security.SecurityAccessDeniedException>()) { }
        

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public static implicit operator SecurityAccessDeniedException(System.ServiceModel.Security.SecurityAccessDeniedException securityAccessDeniedException) { if (!ReferenceEquals(securityAccessDeniedException, null)) return new SecurityAccessDeniedException(securityAccessDeniedException);  else return null; }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException"/>.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.SecurityAccessDeniedException(SecurityAccessDeniedException securityAccessDeniedException) { if (!ReferenceEquals(securityAccessDeniedException, null)) return securityAccessDeniedException._SecurityAccessDeniedException;  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator SecurityAccessDeniedException(ClrObject rObject) { if (rObject != null) return new SecurityAccessDeniedException((System.ServiceModel.Security.SecurityAccessDeniedException)ClrUtils.UnwrapObject(rObject));  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator ClrObject(SecurityAccessDeniedException securityAccessDeniedException) { if (!ReferenceEquals(securityAccessDeniedException, null)) return ClrUtils.AsClrObject(securityAccessDeniedException._SecurityAccessDeniedException);  else return null; }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.Message"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message { get { return _SecurityAccessDeniedException.Message; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.Data"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return _SecurityAccessDeniedException.Data.Wrap<VallaRel.Collections.IDictionary>(); }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.InnerException"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException { get { return (Exception)_SecurityAccessDeniedException.InnerException; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.TargetSite"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _SecurityAccessDeniedException.TargetSite; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.StackTrace"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace { get { return _SecurityAccessDeniedException.StackTrace; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.HelpLink"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink { get { return _SecurityAccessDeniedException.HelpLink; } set { _SecurityAccessDeniedException.HelpLink = value; } }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.Source"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string Source { get { return _SecurityAccessDeniedException.Source; } set { _SecurityAccessDeniedException.Source = value; } }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.HResult"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult { get { return _SecurityAccessDeniedException.HResult; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.GetBaseException"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException() { return (Exception)_SecurityAccessDeniedException.GetBaseException(); }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.ToString"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() { return _SecurityAccessDeniedException.ToString(); }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityAccessDeniedException.GetObjectData"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _SecurityAccessDeniedException.GetObjectData(info, context); }


        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) { return _SecurityAccessDeniedException.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) { return _SecurityAccessDeniedException.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.GetHashCode"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() { return _SecurityAccessDeniedException.GetHashCode(); }



        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CommunicationException AsCommunicationException() { return _SecurityAccessDeniedException.Wrap<CommunicationException>(); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return _SecurityAccessDeniedException.Wrap<VallaRel.Runtime.Serialization.ISerializable>(); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return _SecurityAccessDeniedException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }



        /// <summary>
        /// Gets the <see cref="System.Type"/> of the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() { return _SecurityAccessDeniedException.GetType(); }



        /// <summary>
        /// Gets the <see cref="System.Type"/> of runtime type proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        /// <returns>Wrapped instance</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _SecurityAccessDeniedException; }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SecurityAccessDeniedException); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SecurityAccessDeniedException); }

    }



/// <summary>
///  See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite"/>.
/// </summary>
public class SecurityAlgorithmSuiteHelper
{
        /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Default"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public SecurityAlgorithmSuite Default { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Default; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public SecurityAlgorithmSuite Basic256 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public SecurityAlgorithmSuite Basic192 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public SecurityAlgorithmSuite Basic128 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDes"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public SecurityAlgorithmSuite TripleDes { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDes; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public SecurityAlgorithmSuite Basic256Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Rsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public SecurityAlgorithmSuite Basic192Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192Rsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public SecurityAlgorithmSuite Basic128Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128Rsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesRsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public SecurityAlgorithmSuite TripleDesRsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesRsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Sha256"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public SecurityAlgorithmSuite Basic256Sha256 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Sha256; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192Sha256"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public SecurityAlgorithmSuite Basic192Sha256 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192Sha256; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128Sha256"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public SecurityAlgorithmSuite Basic128Sha256 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128Sha256; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesSha256"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public SecurityAlgorithmSuite TripleDesSha256 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesSha256; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Sha256Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public SecurityAlgorithmSuite Basic256Sha256Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Sha256Rsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192Sha256Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public SecurityAlgorithmSuite Basic192Sha256Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic192Sha256Rsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128Sha256Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public SecurityAlgorithmSuite Basic128Sha256Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.Basic128Sha256Rsa15; }}
    /// <summary>
    /// See <see cref="System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesSha256Rsa15"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public SecurityAlgorithmSuite TripleDesSha256Rsa15 { get { return System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesSha256Rsa15; }}}
}

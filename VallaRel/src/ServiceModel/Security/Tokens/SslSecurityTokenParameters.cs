/*
 * Wraps a WCF SslSecurityTokenParameters instance for callers that work through ClrObject handles
 * and dispatch ids. The constructors either build a fresh library object, using its defaults or
 * the given client-certificate and cancellation flags, or adopt an existing one. The properties
 * read and write straight through to that object, so changes are visible to every holder of the
 * same inner object. Four implicit operators convert to and from both the library type and
 * ClrObject, each mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Security.Tokens
{
    public class SslSecurityTokenParameters : IClrObject
    {
        private System.ServiceModel.Security.Tokens.SslSecurityTokenParameters _SslSecurityTokenParameters;
        public SslSecurityTokenParameters(System.ServiceModel.Security.Tokens.SslSecurityTokenParameters sslSecurityTokenParameters) {_SslSecurityTokenParameters = sslSecurityTokenParameters;}
        public SslSecurityTokenParameters() {_SslSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SslSecurityTokenParameters();}
        public SslSecurityTokenParameters(bool requireClientCertificate) {_SslSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SslSecurityTokenParameters(requireClientCertificate);}
        public SslSecurityTokenParameters(bool requireClientCertificate, bool requireCancellation) {_SslSecurityTokenParameters = new System.ServiceModel.Security.Tokens.SslSecurityTokenParameters(requireClientCertificate, requireCancellation);}
        /// <summary>
        /// Adopts the library object behind a generic SecurityTokenParameters wrapper instead of
        /// copying it, so this wrapper and the source share one instance. The UnWrap call's type
        /// argument names the concrete type expected.
        /// </summary>
        public SslSecurityTokenParameters(ServiceModel.Security.Tokens.SecurityTokenParameters securitytokenparameters) : this(securitytokenparameters.UnWrap<System.ServiceModel.Security.Tokens.SslSecurityTokenParameters>()) {}
        public static implicit operator SslSecurityTokenParameters(System.ServiceModel.Security.Tokens.SslSecurityTokenParameters sslSecurityTokenParameters)
            {return sslSecurityTokenParameters != null? new SslSecurityTokenParameters(sslSecurityTokenParameters) : null;}
        public static implicit operator System.ServiceModel.Security.Tokens.SslSecurityTokenParameters(SslSecurityTokenParameters sslSecurityTokenParameters)
            {return sslSecurityTokenParameters != null? sslSecurityTokenParameters._SslSecurityTokenParameters : null;}
        public static implicit operator SslSecurityTokenParameters(ClrObject rObject)
            {return rObject != null? new SslSecurityTokenParameters((System.ServiceModel.Security.Tokens.SslSecurityTokenParameters)ClrUtils.UnwrapObject(rObject)) : null;}
        public static implicit operator ClrObject(SslSecurityTokenParameters sslSecurityTokenParameters)
            {return sslSecurityTokenParameters != null? sslSecurityTokenParameters._SslSecurityTokenParameters.AsClrObject() : null;}
        /// <summary>
        /// Setters change the wrapped library object in place. Nothing is buffered here, so a value
        /// set through one wrapper is read back by any other wrapper of the same instance.
        /// </summary>
        [DispId(0)]
        public bool RequireCancellation {get {return _SslSecurityTokenParameters.RequireCancellation;} set {_SslSecurityTokenParameters.RequireCancellation = value;}}
        [DispId(1)]
        public bool RequireClientCertificate {get {return _SslSecurityTokenParameters.RequireClientCertificate;} set {_SslSecurityTokenParameters.RequireClientCertificate = value;}}
        [DispId(2)]
        public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode {get {return _SslSecurityTokenParameters.InclusionMode;} set {_SslSecurityTokenParameters.InclusionMode = value;}}
        [DispId(3)]
        public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle {get {return _SslSecurityTokenParameters.ReferenceStyle;} set {_SslSecurityTokenParameters.ReferenceStyle = value;}}
        [DispId(4)]
        public bool RequireDerivedKeys {get {return _SslSecurityTokenParameters.RequireDerivedKeys;} set {_SslSecurityTokenParameters.RequireDerivedKeys = value;}}
        [DispId(5)]
        public override string ToString() {return _SslSecurityTokenParameters.ToString();}
        /// <summary>
        /// Cloning happens in the library. The result is then converted to the generic
        /// SecurityTokenParameters wrapper, not to this class, so a caller that needs the
        /// SSL-specific members again passes it to the SecurityTokenParameters constructor above.
        /// </summary>
        [DispId(6)]
        public ServiceModel.Security.Tokens.SecurityTokenParameters Clone() {return (ServiceModel.Security.Tokens.SecurityTokenParameters)_SslSecurityTokenParameters.Clone();}
        /// <summary>
        /// The argument is unwrapped first, so comparing against a wrapper compares its inner
        /// object. Equality and GetHashCode both defer to the library object, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj) {return _SslSecurityTokenParameters.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(8)]
        public bool Equals(ClrObject obj) {return _SslSecurityTokenParameters.Equals(ClrUtils.UnwrapObject(obj));}
        [DispId(9)]
        public override int GetHashCode() {return _SslSecurityTokenParameters.GetHashCode();}
        /// <summary>
        /// Gives a second, more general view over the same library object, the reverse of the
        /// constructor that takes a SecurityTokenParameters.
        /// </summary>
        [DispId(10)]
        public ServiceModel.Security.Tokens.SecurityTokenParameters AsSecurityTokenParameters() {return _SslSecurityTokenParameters.Wrap<ServiceModel.Security.Tokens.SecurityTokenParameters>();}
        [DispId(11)]
        public Type GetType() {return (Type)_SslSecurityTokenParameters.GetType();}
        [DispId(12)]
        public Type GetWrappedType() {return (Type)base.GetType();}
        [DispId(13)]
        public object Unwrap() {return _SslSecurityTokenParameters;}
        [DispId(14)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_SslSecurityTokenParameters);}
        [DispId(15)]
        public ClrObject AsClrObject() {return _SslSecurityTokenParameters.AsClrObject();}
    }    
}

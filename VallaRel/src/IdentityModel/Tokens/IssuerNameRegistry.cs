/*
 * Wraps an existing issuer name registry from the identity library so that COM clients can ask it
 * for issuer names and load custom configuration. The wrapper cannot create a registry of its own
 * and only adopts one. Because the library type is abstract, lookups run whatever override the
 * concrete registry supplies. Implicit operators convert between the wrapper, the library type and
 * ClrObject, turning null into null. AsICustomIdentityConfiguration exposes the same instance
 * through its configuration interface.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.Xml;
    using System.IdentityModel.Tokens;
    using System.Security.Cryptography.X509Certificates;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.IdentityModel.Configuration;

    /// <summary>
    /// COM callers bind through IClrObject and these DispId numbers rather than a generated class
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class IssuerNameRegistry : IClrObject
    {
        /// <summary>
        /// The adopted registry, shared by reference with its other holders.
        /// </summary>
        private System.IdentityModel.Tokens.IssuerNameRegistry _IssuerNameRegistry;

        #region Constructors

        /// <summary>
        /// The only constructor, so every instance wraps a registry created elsewhere, such as
        /// through ConfigurationBasedIssuerNameRegistry.
        /// </summary>
        public IssuerNameRegistry(System.IdentityModel.Tokens.IssuerNameRegistry issuerNameRegistry)
        {
            _IssuerNameRegistry = issuerNameRegistry;
        }

        #endregion

        #region Type Conversion Operations

        public static implicit operator IssuerNameRegistry(System.IdentityModel.Tokens.IssuerNameRegistry issuerNameRegistry)
        {
            // Each conversion makes a new wrapper around the same registry, so comparisons must
            // use Equals.
            if (issuerNameRegistry != null)
                return new IssuerNameRegistry(issuerNameRegistry);
            return null;
        }
        
        public static implicit operator System.IdentityModel.Tokens.IssuerNameRegistry(IssuerNameRegistry issuerNameRegistry)
        {
            if (issuerNameRegistry != null)
                return issuerNameRegistry._IssuerNameRegistry;
            return null;
        }
        
        public static implicit operator IssuerNameRegistry(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds something that is not an issuer
            // name registry.
            if (rObject != null)
                return new IssuerNameRegistry((System.IdentityModel.Tokens.IssuerNameRegistry)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IssuerNameRegistry issuerNameRegistry)
        {
            if (issuerNameRegistry != null)
                return ClrUtils.AsClrObject(issuerNameRegistry._IssuerNameRegistry);
            return null;
        }
        
        #endregion
        
        #region Exposed Properties and Methods

        [DispId(0)]
        public string GetIssuerName(SecurityToken securityToken)
        {
            // Dispatches to the concrete registry's override, so the result depends on which
            // registry subclass was adopted.
            return _IssuerNameRegistry.GetIssuerName(securityToken);
        }

        [DispId(1)]
        public string GetIssuerName(SecurityToken securityToken, string requestedIssuerName)
        {
            // The requested name travels with the token, and the concrete registry decides how it
            // is used.
            return _IssuerNameRegistry.GetIssuerName(securityToken, requestedIssuerName);
        }

        [DispId(2)]
        public string GetWindowsIssuerName()
        {
            return _IssuerNameRegistry.GetWindowsIssuerName();
        }

        [DispId(3)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
        {
            // Relies on a conversion from VallaRel.Xml.XmlNodeList to the node list type that the
            // wrapped registry accepts.
            _IssuerNameRegistry.LoadCustomConfiguration(nodelist);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _IssuerNameRegistry.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that wrappers of the same registry compare as the registry
            // itself.
            return _IssuerNameRegistry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _IssuerNameRegistry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the wrapped registry, matching Equals.
            return _IssuerNameRegistry.GetHashCode();
        }

        #endregion

        #region Explicit Interface Operations

        [DispId(8)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Returns the same registry viewed through its custom configuration interface.
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_IssuerNameRegistry);
        }

        #endregion

        #region Wrapped Object Extend

        [DispId(9)]
        public VallaRel.Type GetType()
        {
            return _IssuerNameRegistry.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's runtime type, not the type of the adopted
            // registry.
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _IssuerNameRegistry;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IssuerNameRegistry);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IssuerNameRegistry);
        }

        #endregion
    }
}

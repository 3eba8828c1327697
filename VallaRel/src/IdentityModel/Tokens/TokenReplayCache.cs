using System;
using System.Runtime.InteropServices;
using ComSystem = System;
using System.Xml;
using System.Xml.Schema;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using comSystem = System;
using ComDiagnostics = System.Diagnostics;
using ComTextMessage = System.Messaging;
using ComReflection = System.Reflection;
using ComRuntimeInteropServices = System.Runtime.InteropServices;
using ComRuntimeSerialization = System.Runtime.Serialization;
using ComSecurity = System.Security;
using ComSecurityCertificates = System.Security.Cryptography.X509Certificates;
using ComSystemDrawing = System.Drawing;
using ComTextRegularExpressions = System.Text.RegularExpressions;
using ComThreading = System.Threading;
using ComIdentityModelSelectors = System.IdentityModel.Selectors;
using ComIdentityModel = System.IdentityModel.Protocols.WSTrust;
using ComIdentityModelConfig = System.IdentityModel.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using ComCompilerServices = System.Runtime.CompilerServices;
using ComIdentityModelTokens = System.IdentityModel.Tokens;
using System.Collections.Generic;

namespace VallaRel.IdentityModel.Tokens
{
    //  Define class
    /// <summary>
    ///     Represents a cache of tokens used to detect replayed security tokens.
    /// </summary>
    /// <remarks>
    ///     The class exposes the members of the wrapped token replay cache.
    /// </remarks>
    public class TokenReplayCache : IClrObject
    {
        /// <summary>
        /// The single wrapped framework cache. Every member forwards to it.
        /// </summary>
        private System.IdentityModel.Tokens.TokenReplayCache _TokenReplayCache;
        /// <summary>
        /// Wraps an existing cache without checking it. A null argument defers the failure to the
        /// first member call.
        /// </summary>
        public TokenReplayCache(System.IdentityModel.Tokens.TokenReplayCache tokenReplayCache)
        {
            _TokenReplayCache = tokenReplayCache;
        }

        #region Conversions

        /// <summary>
        /// Null maps to null. Each conversion makes a fresh wrapper around the same cache, so
        /// entries added through one wrapper are seen through every other.
        /// </summary>
        public static implicit operator TokenReplayCache(System.IdentityModel.Tokens.TokenReplayCache tokenReplayCache)
        {
            return tokenReplayCache != null ? new TokenReplayCache(tokenReplayCache) : null;
        }
        /// <summary>
        /// Returns the held cache itself, so the caller and this wrapper share its entries.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.TokenReplayCache(TokenReplayCache tokenReplayCache)
        {
            return tokenReplayCache != null ? tokenReplayCache._TokenReplayCache : null;
        }
        /// <summary>
        /// The (ClrObject) cast selects ClrObject's comparison against null. The explicit cast
        /// throws InvalidCastException if the unwrapped object is not a framework TokenReplayCache.
        /// </summary>
        public static implicit operator TokenReplayCache(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new TokenReplayCache((System.IdentityModel.Tokens.TokenReplayCache)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Null stays null. Otherwise the wrapped cache is exposed as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(TokenReplayCache tokenReplayCache)
        {
            return tokenReplayCache != null ? ClrUtils.AsClrObject(tokenReplayCache._TokenReplayCache) : null;
        }

        #endregion //Conversions

        #region Methods

        /// <summary>
        ///     This function is called the first time an instance of this class is created from a config element.
        /// </summary>
        /// <remarks>
        ///     This function only needs to be implemented if a custom configuration, with custom XML elements
        ///     is supported for the class implementing this interface.
        /// </remarks>
        /// <param name="nodelist">Xml nodes containing the declaration for this instance.</param>
        [System.Runtime.InteropServices.DispId(0)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
        {
            // The wrapper node list reaches the framework method through an implicit conversion to
            // the framework XmlNodeList type.
            _TokenReplayCache.LoadCustomConfiguration(nodelist);
        }

        /// <summary>
        /// Add or updates a token to the replay cache. 
        /// </summary>
        /// <param name="key">The key (generic string) that is used to check for cached tokens.</param>
        /// <param name="securityToken">The Security Token to add or update.</param>
        /// <param name="expirationTime">An absolute expiration time for the token.</param>
        [System.Runtime.InteropServices.DispId(1)]
        public void AddOrUpdate(System.String key, SecurityToken securityToken, System.DateTime expirationTime)
        {
            // Key, token and expiry are passed straight through. Expiry handling and duplicate
            // keys follow whatever the wrapped cache implementation does.
            _TokenReplayCache.AddOrUpdate(key, securityToken, expirationTime);
        }

        /// <summary>
        /// Returns true if a token is contained in the replay cache for a specific key.
        /// </summary>
        /// <param name="key">A key that is used to check for a Security Token.</param>
        /// <returns>True if a token with the specific key is already in the replay cache, otherwise false.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(System.String key)
        {
            return _TokenReplayCache.Contains(key);
        }

        /// <summary>
        /// Returns the token for a specific key.
        /// </summary>
        /// <param name="key">The key for which a Security Token should be queried.</param>
        /// <returns>Security Token for the specific key.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public SecurityToken Get(System.String key)
        {
            return _TokenReplayCache.Get(key);
        }

        /// <summary>
        /// Removes a token based on a key.
        /// </summary>
        /// <param name="key">The key which is used to remove the token.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public void Remove(System.String key)
        {
            _TokenReplayCache.Remove(key);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _TokenReplayCache.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the wrapped cache's own
            // Equals against the underlying object.
            return _TokenReplayCache.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _TokenReplayCache.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // Kept consistent with the delegated Equals.
            return _TokenReplayCache.GetHashCode();
        }

        #endregion

        #region Explicit Conversions

        /// <summary>
        /// Returns this instance as a VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration
        /// </summary>
        /// <returns>A VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Rewraps the same cache under the configuration interface wrapper. No new cache is
            // created.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_TokenReplayCache);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            // Hides object.GetType and reports the concrete type of the wrapped cache.
            return _TokenReplayCache.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _TokenReplayCache;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TokenReplayCache);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TokenReplayCache);
        }

        #endregion //Explicit Conversions
    }
}

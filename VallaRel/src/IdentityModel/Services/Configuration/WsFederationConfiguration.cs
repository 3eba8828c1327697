using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Xml;
using System;
using System.IdentityModel.Services.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Services.Configuration
{
    /// <summary>
    /// Wrapper that exposes the WS-Federation sign-in settings to COM; every property reads or
    /// writes the wrapped settings object directly.
    /// </summary>
    public class WsFederationConfiguration : IClrObject
    {
        /// <summary>
        /// The wrapped framework settings object; changes made through this wrapper alter the same
        /// instance the framework uses.
        /// </summary>
        private System.IdentityModel.Services.Configuration.WsFederationConfiguration _WsFederationConfiguration;
        /// <summary>
        /// Stores the given instance without a null check.
        /// </summary>
        public WsFederationConfiguration(System.IdentityModel.Services.Configuration.WsFederationConfiguration wsFederationConfiguration)
        {
            _WsFederationConfiguration = wsFederationConfiguration;
        }
        /// <summary>
        /// Issuer and realm are passed to the framework constructor, which checks them there.
        /// </summary>
        public WsFederationConfiguration(string issuer, string realm) { _WsFederationConfiguration = new System.IdentityModel.Services.Configuration.WsFederationConfiguration(issuer, realm); }
        public WsFederationConfiguration(WSFederationElement federationElement) { _WsFederationConfiguration = new System.IdentityModel.Services.Configuration.WsFederationConfiguration(federationElement); }
        /// <summary>
        /// Null maps to null, so an absent configuration stays absent on the COM side.
        /// </summary>
        public static implicit operator WsFederationConfiguration(System.IdentityModel.Services.Configuration.WsFederationConfiguration wsFederationConfiguration)
        {
            if (!ReferenceEquals(wsFederationConfiguration, null))
                return new WsFederationConfiguration(wsFederationConfiguration);
            else
                return null;
        }
        /// <summary>
        /// Returns the wrapped instance itself, not a copy.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.Configuration.WsFederationConfiguration(WsFederationConfiguration wsFederationConfiguration)
        {
            if (!ReferenceEquals(wsFederationConfiguration, null))
                return wsFederationConfiguration._WsFederationConfiguration;
            else
                return null;
        }
        /// <summary>
        /// The cast after unwrapping throws when the object behind the ClrObject is not a
        /// WS-Federation configuration.
        /// </summary>
        public static implicit operator WsFederationConfiguration(ClrObject rObject)
        {
            if (!(rObject == null))
                return new WsFederationConfiguration((System.IdentityModel.Services.Configuration.WsFederationConfiguration)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// A null wrapper gives a null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(WsFederationConfiguration wsFederationConfiguration)
        {
            if (!ReferenceEquals(wsFederationConfiguration, null))
                return ClrUtils.AsClrObject(wsFederationConfiguration._WsFederationConfiguration);
            else
                return null;
        }
        /// <summary>
        /// Gets or sets the authentication type.
        /// </summary>
        [DispId(0)]
        public string AuthenticationType { get { return _WsFederationConfiguration.AuthenticationType; } set { _WsFederationConfiguration.AuthenticationType = value; } }
        /// <summary>
        /// Gets a dictionary containing additional attributes for the &lt;federation&gt; configuration element.
        /// </summary>
        /// <value>
        /// A dictionary containing additional attributes for the &lt;federation&gt; configuration element.
        /// </value>
        [DispId(1)]
        public GenericDictionary CustomAttributes { get { return ClrUtils.Wrap<GenericDictionary>(_WsFederationConfiguration.CustomAttributes); } }
        /// <summary>
        /// Gets or sets the freshness.
        /// </summary>
        /// <value>
        /// The freshness.
        /// </value>
        [DispId(2)]
        public string Freshness { get { return _WsFederationConfiguration.Freshness; } set { _WsFederationConfiguration.Freshness = value; } }
        /// <summary>
        /// Gets or sets the home realm.
        /// </summary>
        /// <value>
        /// The home realm.
        /// </value>
        [DispId(3)]
        public string HomeRealm { get { return _WsFederationConfiguration.HomeRealm; } set { _WsFederationConfiguration.HomeRealm = value; } }
        /// <summary>
        /// Gets or sets the issuer (a.k.a. IP-STS).
        /// </summary>
        /// <value>
        /// The issuer.
        /// </value>
        [DispId(4)]
        public string Issuer { get { return _WsFederationConfiguration.Issuer; } set { _WsFederationConfiguration.Issuer = value; } }
        /// <summary>
        /// Gets or sets the policy.
        /// </summary>
        /// <value>
        /// The policy.
        /// </value>
        [DispId(5)]
        public string Policy { get { return _WsFederationConfiguration.Policy; } set { _WsFederationConfiguration.Policy = value; } }
        /// <summary>
        /// Gets or sets the realm.
        /// </summary>
        /// <value>
        /// The realm.
        /// </value>
        [DispId(6)]
        public string Realm { get { return _WsFederationConfiguration.Realm; } set { _WsFederationConfiguration.Realm = value; } }
        /// <summary>
        /// Gets or sets the reply address.
        /// </summary>
        /// <value>
        /// The reply address.
        /// </value>
        [DispId(7)]
        public string Reply { get { return _WsFederationConfiguration.Reply; } set { _WsFederationConfiguration.Reply = value; } }
        /// <summary>
        /// Gets or sets the request (name of the RequestSecurityToken message).
        /// </summary>
        /// <value>
        /// The request.
        /// </value>
        [DispId(8)]
        public string Request { get { return _WsFederationConfiguration.Request; } set { _WsFederationConfiguration.Request = value; } }
        /// <summary>
        /// Gets or sets the request ptr.
        /// </summary>
        /// <value>
        /// The request ptr.
        /// </value>
        [DispId(9)]
        public string RequestPtr { get { return _WsFederationConfiguration.RequestPtr; } set { _WsFederationConfiguration.RequestPtr = value; } }
        /// <summary>
        /// <para>Gets or sets the resource.</para>
        /// <para>
        /// In the Web Services architecture, it is most common for the conceptual Token Consumer and Relying Party to be the same service: 
        /// that is, the service which demands the security token as proof of identity also processes the request and provides the service.
        /// </para>
        /// <para>The Resource property is used to identify the Target Service (Relying Party) that will process the request.</para>
        /// </summary>
        /// <value>
        /// The resource.
        /// </value>
        [DispId(10)]
        public string Resource { get { return _WsFederationConfiguration.Resource; } set { _WsFederationConfiguration.Resource = value; } }
        /// <summary>
        /// Gets or sets the sign in query string.
        /// </summary>
        /// <value>
        /// The sign in query string.
        /// </value>
        [DispId(11)]
        public string SignInQueryString { get { return _WsFederationConfiguration.SignInQueryString; } set { _WsFederationConfiguration.SignInQueryString = value; } }
        /// <summary>
        /// Gets or sets the sign out query string. The query string to send to the IP-STS along with a wsignout1.0 message.
        /// </summary>
        /// <value>
        /// The sign out query string.
        /// </value>
        [DispId(12)]
        public string SignOutQueryString { get { return _WsFederationConfiguration.SignOutQueryString; } set { _WsFederationConfiguration.SignOutQueryString = value; } }
        /// <summary>
        /// Gets or sets the sign out reply.
        /// </summary>
        /// <value>
        /// The sign out reply.
        /// </value>
        [DispId(13)]
        public string SignOutReply { get { return _WsFederationConfiguration.SignOutReply; } set { _WsFederationConfiguration.SignOutReply = value; } }
        /// <summary>
        /// Gets or sets a value indicating whether WS-Federation passive protocol over redirect is enabled for the application.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [passive redirect enabled]; otherwise, <c>false</c>.
        /// </value>
        [DispId(14)]
        public bool PassiveRedirectEnabled { get { return _WsFederationConfiguration.PassiveRedirectEnabled; } set { _WsFederationConfiguration.PassiveRedirectEnabled = value; } }
        /// <summary>
        /// <para>Gets or sets a value indicating whether [persistent cookies on passive redirects].</para> 
        /// <para>Indicates whether a persistent cookie should be sent to the browser in the token response.</para>
        /// </summary>
        /// <value>
        ///   <c>true</c>:  persistent session cookies are enabled; 
        ///   <c>false</c> persistent session cookies are disabled.
        /// </value>
        [DispId(15)]
        public bool PersistentCookiesOnPassiveRedirects { get { return _WsFederationConfiguration.PersistentCookiesOnPassiveRedirects; } set { _WsFederationConfiguration.PersistentCookiesOnPassiveRedirects = value; } }
        /// <summary>
        /// <para>Gets or sets a value indicating whether [require HTTPS].</para>
        /// <para>Indicates whether the URI of the request MUST be HTTPS, if true.</para>
        /// </summary>
        /// <value>
        ///   <c>true</c> if [require HTTPS]; otherwise, <c>false</c>.
        /// </value>
        [DispId(16)]
        public bool RequireHttps { get { return _WsFederationConfiguration.RequireHttps; } set { _WsFederationConfiguration.RequireHttps = value; } }
        /// <summary>
        /// Gets or sets the value of XmlDictionaryReaderQuotas.
        /// </summary>
        /// <value>
        /// An <see cref="VallaRel.Xml.XmlDictionaryReaderQuotas"/>.
        /// </value>
        [DispId(17)]
        public XmlDictionaryReaderQuotas XmlDictionaryReaderQuotas { get { return _WsFederationConfiguration.XmlDictionaryReaderQuotas; } set { _WsFederationConfiguration.XmlDictionaryReaderQuotas = value; } }

        /// <summary>
        /// The dispatch ids fix the member order for COM clients and must stay the same.
        /// </summary>
        [DispId(18)]
        public override string ToString() { return _WsFederationConfiguration.ToString(); }
        /// <summary>
        /// Unwraps the argument so a wrapper compares equal to its own native object.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj) { return _WsFederationConfiguration.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(20)]
        public bool Equals(ClrObject obj) { return _WsFederationConfiguration.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hashes the wrapped object, which keeps the hash consistent with Equals.
        /// </summary>
        [DispId(21)]
        public override int GetHashCode() { return _WsFederationConfiguration.GetHashCode(); }
        /// <summary>
        /// Reports the type of the wrapped object; GetWrappedType gives the type of the wrapper
        /// itself.
        /// </summary>
        [DispId(22)]
        public Type GetType() { return _WsFederationConfiguration.GetType(); }
        [DispId(23)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(24)]
        public object Unwrap() { return _WsFederationConfiguration; }
        [DispId(25)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_WsFederationConfiguration); }
        [DispId(26)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_WsFederationConfiguration); }
    }
}

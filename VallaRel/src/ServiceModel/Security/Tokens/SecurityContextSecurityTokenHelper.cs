/*
 * Exposes the two static SecurityContextSecurityToken.CreateCookieSecurityContextToken factories
 * of System.ServiceModel as instance methods on a class with no fields. It converts the VallaRel
 * arguments to library types and casts the created library token back to the VallaRel token
 * wrapper. Any instance will do, since no call reads or writes state.
 */
using VallaRel.Common;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.AccessControl;

using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.IdentityModel.Policy;
using System.IdentityModel.Selectors;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IdentityModel.Policy;
using System.IdentityModel.Selectors;
using System.ComponentModel.DataAnnotations;
using System.IO.Ports;
using System.IdentityModel.Selectors;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.PeerResolvers;




using VallaRel.Common;
using System.Resources;
using System.ServiceModel;
using VallaRel.Xml;
using VallaRel.Runtime.Serialization;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Collections.ObjectModel;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Runtime.Remoting.Metadata.W3cXsd2001;
using VallaRel.IO;
using VallaRel.Security;

namespace VallaRel.ServiceModel.Security.Tokens
{
   public class SecurityContextSecurityTokenHelper
   {
     /// <summary>
     /// Each wrapper argument is cast to its library type. The key ByteArray becomes byte[], the
     /// UniqueId and encoder go through their conversions, and the policy collection is unwrapped
     /// with UnwrapObject and then cast to ReadOnlyCollection&lt;IAuthorizationPolicy&gt;. That
     /// cast throws InvalidCastException if the collection holds anything else. The DateTime values
     /// pass unchanged.
     /// </summary>
     [DispId(0)]
		public VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken CreateCookieSecurityContextToken(VallaRel.Xml.UniqueId contextId, string id, ByteArray key, System.DateTime validFrom, System.DateTime validTo, GenericReadOnlyCollection authorizationPolicies, SecurityStateEncoder securityStateEncoder)
		{ return (VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken)System.ServiceModel.Security.Tokens.SecurityContextSecurityToken.CreateCookieSecurityContextToken((System.Xml.UniqueId) contextId, id, (byte[]) key, validFrom, validTo, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)ClrUtils.UnwrapObject(authorizationPolicies), (System.ServiceModel.Security.SecurityStateEncoder) securityStateEncoder); }
     /// <summary>
     /// Uses the same conversions as above, and also passes a key generation id plus the key's
     /// effective and expiration times in the library's parameter order.
     /// </summary>
     [DispId(1)]
		public VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken CreateCookieSecurityContextToken(VallaRel.Xml.UniqueId contextId, string id, ByteArray key, System.DateTime validFrom, System.DateTime validTo, VallaRel.Xml.UniqueId keyGeneration, System.DateTime keyEffectiveTime, System.DateTime keyExpirationTime, GenericReadOnlyCollection authorizationPolicies, SecurityStateEncoder securityStateEncoder)
		{ return (VallaRel.ServiceModel.Security.Tokens.SecurityContextSecurityToken)System.ServiceModel.Security.Tokens.SecurityContextSecurityToken.CreateCookieSecurityContextToken((System.Xml.UniqueId) contextId, id, (byte[]) key, validFrom, validTo, (System.Xml.UniqueId) keyGeneration, keyEffectiveTime, keyExpirationTime, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)ClrUtils.UnwrapObject(authorizationPolicies), (System.ServiceModel.Security.SecurityStateEncoder) securityStateEncoder); }
   } /* SecurityContextSecurityTokenHelper */

}

using System;
using System.Runtime.InteropServices;

using IdSelRefl = VallaRel.Reflection;
using IdSelRunSer = VallaRel.Runtime.Serialization;
using IdSelRunInter = VallaRel.Runtime.InteropServices;
using IdSelCol = VallaRel.Collections;
using IdSelObjMod = VallaRel.Collections.ObjectModel;
using System.IdentityModel.Selectors;
using System.Runtime.Serialization.Configuration;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.ComIntegration;
using System.ServiceModel.Configuration;
using IdSelIdentityModelTokens = VallaRel.IdentityModel.Tokens;
using System.IdentityModel;
using System.IdentityModel.Tokens;
using System.IdentityModel.Protocols;
using IdSelTokens = VallaRel.IdentityModel.Tokens;
using S = System;
using System.ServiceModel.Security;
using VallaRel.IdentityModel.Selectors; 
using System.IdentityModel.Claims; 

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// This class holds no state of its own; each member forwards to a static member of the
    /// framework UserNamePasswordValidator and converts the result to the wrapper type.
    /// </summary>
    public class UserNamePasswordValidatorHelper
    {
        #region Properties

        /// <summary>
        /// Gets a <see cref="UserNamePasswordValidator"/> that always succeeds.
        /// </summary>
        /// <value>A <see cref="UserNamePasswordValidator"/> that always succeeds.</value>
        /// <remarks>
        /// If this property is passed as the value of the <see cref="UserNamePasswordValidator"/> for the <see cref="UserNameSecurityTokenAuthenticator"/> , it will mean that no username/password validation will occur.
        /// </remarks>
        [DispId(0)]
        public UserNamePasswordValidator None
        {
            get
            {
                // This validator accepts every user name and password. Passing it to an
                // authenticator switches off credential checking entirely.
                return (UserNamePasswordValidator)System.IdentityModel.Selectors.UserNamePasswordValidator.None;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Creates a new instance of <see cref="UserNamePasswordValidator"/> that validates user names and passwords 
        /// using the specified <see cref="System.Web.Security.MembershipProvider"/>.
        /// </summary>
        /// <param name="provider">Instance of <see cref="System.Web.Security.MembershipProvider"/> to be used to authenticate users.</param>
        /// <returns>A <see cref="UserNamePasswordValidator"/> that validates using ASP.NET membership.</returns>
        /// <exception cref="ArgumentNullException">
        /// The <paramref name="provider"/> is null.
        /// </exception>
        [DispId(1)]
        public UserNamePasswordValidator CreateMembershipProviderValidator(VallaRel.Web.Security.MembershipProvider provider)
        {
            // The provider is converted to the framework type before the call. The framework
            // rejects a null provider with ArgumentNullException.
            return (UserNamePasswordValidator)System.IdentityModel.Selectors.UserNamePasswordValidator.CreateMembershipProviderValidator((System.Web.Security.MembershipProvider)provider);
        }

        #endregion
    }
}

/*
 * Exposes static members of System.Web.Profile.ProfileBase as instance members. Properties
 * converts the shared property collection into a new VallaRel wrapper on each read, and both
 * Create overloads cast the framework profile to the ProfileBase type visible here.
 */
using System.Web.Profile;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Profile
{
    public class ProfileBaseHelper
    {
        [DispId(0)]
        public VallaRel.Configuration.SettingsPropertyCollection Properties
        {
            get
            {
                return (VallaRel.Configuration.SettingsPropertyCollection)System.Web.Profile.ProfileBase.Properties;
            }
        }

        [DispId(1)]
        public ProfileBase Create(string username)
        {
            return (ProfileBase)System.Web.Profile.ProfileBase.Create(username);
        }

        [DispId(2)]
        public ProfileBase Create(string username, bool isAuthenticated)
        {
            return (ProfileBase)System.Web.Profile.ProfileBase.Create(username, isAuthenticated);
        }
    }
}

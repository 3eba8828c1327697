/*
 * Exposes a System.Web.Security.RoleProvider to COM callers, so a caller can check, create, delete
 * and assign roles. Each method passes its arguments to the wrapped provider and converts string
 * arrays between the library's StringArray and .NET string[]. As with ASP.NET providers in
 * general, the provider has to be initialized with its name and configuration before use; this
 * wrapper adds no checks of its own. Implicit conversions link the wrapper, the system type and
 * ClrObject, with null kept as null.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SystemRoleProvider = System.Web.Security.RoleProvider;
using VallaRel.Common;
using VallaRel.Configuration.Provider;
using VallaRel.Collections.Specialized;

namespace VallaRel.Web.Security
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class RoleProvider : IClrObject
    {
        #region ---------------- Member Objects ----------------

        /// <summary>
        /// The wrapped provider; the system type is abstract, so when set this holds a concrete
        /// subclass, and each call runs that subclass's implementation.
        /// </summary>
        private SystemRoleProvider  _RoleProvider;

        #endregion //EOF Member Objects


        #region ---------------- Constructor / Destructor ----------------

        public RoleProvider(SystemRoleProvider roleProvider)
        {
            _RoleProvider = roleProvider;
        }

        /// <summary>
        /// Adopts the provider held by a ProviderBase wrapper, typed as a system RoleProvider.
        /// </summary>
        public RoleProvider(ProviderBase providerbase) : this(ClrUtils.UnWrap<SystemRoleProvider>(providerbase))
        { }

        public static implicit operator RoleProvider(SystemRoleProvider roleProvider)
        {
            return (roleProvider != null) ? new RoleProvider(roleProvider) : null;
        }

        public static implicit operator SystemRoleProvider(RoleProvider roleProvider)
        {
            return (roleProvider != null) ? roleProvider._RoleProvider : null;
        }

        public static implicit operator RoleProvider(ClrObject rObject)
        {
            // The direct cast means a ClrObject holding a provider of another kind throws
            // InvalidCastException.
            return (rObject != null) ? new RoleProvider((SystemRoleProvider)ClrUtils.UnwrapObject(rObject))
                                     : null;
        }

         public static implicit operator ClrObject(RoleProvider roleProvider)
        {
             return (roleProvider != null) ? ClrUtils.AsClrObject(roleProvider._RoleProvider)
                                            : null;
        }

        #endregion //EOF Constructor / Destructor


        #region ---------------- Properties ----------------

        [System.Runtime.InteropServices.DispId(0)]
        public string ApplicationName
        {
            get
            {
                // Selects which application's role data the provider reads and writes, so changing
                // it redirects later calls to that application's roles.
                return _RoleProvider.ApplicationName;
            }

            set
            {
                _RoleProvider.ApplicationName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                // Name and Description are read-only here; the provider sets them during
                // Initialize.
                return _RoleProvider.Name;
            }

        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Description
        {
            get
            {
                return _RoleProvider.Description;
            }

        }

        #endregion //EOF Properties

        #region ---------------- Member Function ----------------

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsUserInRole(string username, string roleName)
        {
            return _RoleProvider.IsUserInRole(
                username
                , roleName);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public StringArray GetRolesForUser(string username)
        {
            // The system string[] is converted to StringArray by an explicit cast; the other
            // array-returning methods do the same.
            return (StringArray)_RoleProvider.GetRolesForUser(
                username);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void CreateRole(string roleName)
        {
            _RoleProvider.CreateRole(
                roleName);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            // With throwOnPopulatedRole true, the system provider throws instead of deleting a
            // role that still has members.
            return _RoleProvider.DeleteRole(
                roleName
                , throwOnPopulatedRole);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool RoleExists(string roleName)
        {
            return _RoleProvider.RoleExists(
                roleName);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void AddUsersToRoles(StringArray usernames, StringArray roleNames)
        {
            // Both StringArray arguments convert implicitly to string[], and every listed user is
            // added to every listed role.
            _RoleProvider.AddUsersToRoles(
                usernames
                , roleNames);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void RemoveUsersFromRoles(StringArray usernames, StringArray roleNames)
        {
            _RoleProvider.RemoveUsersFromRoles(
                usernames
                , roleNames);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public StringArray GetUsersInRole(string roleName)
        {
            return (StringArray)_RoleProvider.GetUsersInRole(
                roleName);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public StringArray GetAllRoles()
        {
            return (StringArray)_RoleProvider.GetAllRoles();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public StringArray FindUsersInRole(string roleName, string usernameToMatch)
        {
            // How usernameToMatch is matched, including any wildcard support, is left to the
            // concrete provider.
            return (StringArray)_RoleProvider.FindUsersInRole(
                roleName
                , usernameToMatch);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Initialize(string name, NameValueCollection config)
        {
            // config is converted implicitly from the library NameValueCollection; the provider
            // reads its settings from it, and ProviderBase throws if a provider is initialized a
            // second time.
            _RoleProvider.Initialize(
                name
                , config);
        }

        #endregion //EOF Member Function


        #region ---------------- IObject Implementation ----------------

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _RoleProvider.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper over the same provider instance compares equal.
            return _RoleProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _RoleProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _RoleProvider.GetHashCode();
        }

        //AUTOGEN : is used for invoking a generic instance [from com]
        [System.Runtime.InteropServices.DispId(18)]
        public ProviderBase AsProviderBase()
        {
            // Rewraps the same provider as a ProviderBase wrapper for base-class members.
            return ClrUtils.Wrap<ProviderBase>(_RoleProvider);
        }


        #endregion // EOF IObject Implementation


        #region ---------------- IClrObject ----------------

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType()
        {
            return _RoleProvider.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and gives this wrapper's own type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _RoleProvider;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RoleProvider);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RoleProvider);
        }

        #endregion //EOF IClrObject
    }
}

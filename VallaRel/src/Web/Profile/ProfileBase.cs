/*
 * Holds a System.Web.Profile.ProfileBase and forwards profile reads, writes, initialization and
 * saving to it, with each member carrying its own DispId number. Values written through
 * SetPropertyValue first pass through ClrUtils.UnwrapObject. Reads return the framework value as
 * it is, unless the GetPropertyValue_ variant is used. A wrapper either creates a fresh framework
 * profile, adopts an existing one, or takes one out of a SettingsBase wrapper. Implicit operators
 * convert to and from the framework type and ClrObject, and they map null to null.
 */
using System;
using VallaRel.Configuration;
using System.Web.Profile;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.Profile
{
    /// <summary>
    /// Use this class to wrap a System.Web.Profile.ProfileBase object.
    /// Microsoft .NET Library: System.Web.Profile.ProfileBase (http://msdn.microsoft.com/en-us/library/system.web.profile.profilebase(VS.100).aspx)
    /// </summary>
    public class ProfileBase : IClrObject
    {

        /// <summary>
        /// Sole target of every member; nothing checks it for null.
        /// </summary>
        private System.Web.Profile.ProfileBase _ProfileBase;

        public ProfileBase(System.Web.Profile.ProfileBase profileBase)
        {
            _ProfileBase = profileBase;
        }

        /// <summary>
        /// Only constructs the framework profile. Setting it up is a separate call to one of the
        /// Initialize overloads.
        /// </summary>
        public ProfileBase()
        {
            _ProfileBase = new System.Web.Profile.ProfileBase();
        }

        /// <summary>
        /// Unwraps the SettingsBase with ClrUtils.UnWrap and chains to the adopting constructor.
        /// Both wrappers then refer to the object UnWrap returns.
        /// </summary>
        public ProfileBase(SettingsBase settingsbase) : this(ClrUtils.UnWrap<System.Web.Profile.ProfileBase>(settingsbase))
        {
        }

        public static implicit operator ProfileBase(System.Web.Profile.ProfileBase profileBase)
        {
            if (profileBase != null)
            {
                return new ProfileBase(profileBase);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses an early return instead of an else branch, with the same null-to-null result as the
        /// other operators.
        /// </summary>
        public static implicit operator System.Web.Profile.ProfileBase(ProfileBase profileBase)
        {
            if (profileBase != null)
            {
                return profileBase._ProfileBase;
            }
            return null;
        }

        public static implicit operator ProfileBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is not a
                // System.Web.Profile.ProfileBase.
                return new ProfileBase((System.Web.Profile.ProfileBase)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ProfileBase profileBase)
        {
            if (profileBase != null)
            {
                return profileBase._ProfileBase.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #region IProfileBase Members

        /// <summary>
        /// Like SetPropertyValue, the indexer passes the value through ClrUtils.UnwrapObject first.
        /// </summary>
        [DispId(0)]
        public object this[string propertyName] { get { return _ProfileBase[propertyName]; } set { _ProfileBase[propertyName] = ClrUtils.UnwrapObject(value); } }

        [DispId(1)]
        public string UserName { get { return _ProfileBase.UserName; } }

        [DispId(2)]
        public bool IsAnonymous { get { return _ProfileBase.IsAnonymous; } }

        [DispId(3)]
        public bool IsDirty { get { return _ProfileBase.IsDirty; } }


        [DispId(4)]
        public System.DateTime LastActivityDate { get { return _ProfileBase.LastActivityDate; } }
        [DispId(5)]
        public System.DateTime LastUpdatedDate { get { return _ProfileBase.LastUpdatedDate; } }
        /// <summary>
        /// The framework's provider, property value and context objects reach the declared types
        /// through implicit conversions wherever those types differ.
        /// </summary>
        [DispId(6)]
        public SettingsProviderCollection Providers { get { return _ProfileBase.Providers; } }
        [DispId(7)]
        public SettingsPropertyValueCollection PropertyValues { get { return _ProfileBase.PropertyValues; } }
        [DispId(8)]
        public SettingsContext Context { get { return _ProfileBase.Context; } }

        [DispId(9)]
        public bool IsSynchronized { get { return _ProfileBase.IsSynchronized; } }


        /// <summary>
        /// Returns the raw framework value. GetPropertyValue_ returns the same value as a
        /// ClrObject, and the trailing underscore is needed because overloads cannot differ only by
        /// return type.
        /// </summary>
        [DispId(10)]
        public object GetPropertyValue(string propertyName) { return _ProfileBase.GetPropertyValue(propertyName); }
        [DispId(11)]
        public ClrObject GetPropertyValue_(string propertyName) { return _ProfileBase.GetPropertyValue(propertyName).AsClrObject(); }
        /// <summary>
        /// Both overloads route the value through ClrUtils.UnwrapObject. The compiler picks the
        /// ClrObject overload when the argument's static type is ClrObject.
        /// </summary>
        [DispId(12)]
        public void SetPropertyValue(string propertyName, object propertyValue) { _ProfileBase.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue)); }
        [DispId(13)]
        public void SetPropertyValue(string propertyName, ClrObject propertyValue) { _ProfileBase.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue)); }

        /// <summary>
        /// The returned group is converted from the framework group type by implicit conversion.
        /// </summary>
        [DispId(14)]
        public ProfileGroupBase GetProfileGroup(string groupName) { return _ProfileBase.GetProfileGroup(groupName); }
        
        /// <summary>
        /// One Initialize overload takes a username and an authentication flag. The other takes a
        /// settings context with properties and providers. Both forward unchanged.
        /// </summary>
        [DispId(15)]
        public void Initialize(string username, bool isAuthenticated) { _ProfileBase.Initialize(username, isAuthenticated); }

        /// <summary>
        /// Save forwards directly to the framework profile and adds no dirty check of its own.
        /// </summary>
        [DispId(16)]
        public void Save() { _ProfileBase.Save(); }
        [DispId(17)]
        public void Initialize(SettingsContext context, SettingsPropertyCollection properties, SettingsProviderCollection providers) { _ProfileBase.Initialize(context, properties, providers); }

        [DispId(18)]
        public override string ToString() { return _ProfileBase.ToString(); }
        /// <summary>
        /// Both Equals overloads pass the argument through ClrUtils.UnwrapObject first. GetHashCode
        /// also delegates, so the two stay consistent.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj) { return _ProfileBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(20)]
        public bool Equals(ClrObject obj) { return _ProfileBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(21)]
        public override int GetHashCode() { return _ProfileBase.GetHashCode(); }

        /// <summary>
        /// The counterpart of the SettingsBase constructor: it passes the held profile through Wrap
        /// to get a SettingsBase, creating a new wrapper on each call.
        /// </summary>
        [DispId(22)]
        public SettingsBase AsSettingsBase() { return _ProfileBase.Wrap<SettingsBase>(); }
        #endregion

        //--------------------------------------------------------------------------------

        [DispId(23)]
        public Type GetType() { return _ProfileBase.GetType(); }

        /// <summary>
        /// Reports this wrapper's own class, not the framework profile's type.
        /// </summary>
        [DispId(24)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(25)]
        public object Unwrap() { return _ProfileBase; }

        [DispId(26)]
        public IntPtr AsPointer() { return _ProfileBase.AsPointer(); }

        [DispId(27)]
        public ClrObject AsClrObject() { return _ProfileBase.AsClrObject(); }
    }
}

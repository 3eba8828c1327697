/*
 * Exposes the read-only state of a framework IConfigurationManagerInternal to the VallaRel layer.
 * This covers the user-config and set-in-progress flags, the machine and application configuration
 * locations, the executable's product name and version, and its roaming and local configuration
 * directories and paths. Each getter reads through to the wrapped instance on every access.
 * Nothing is cached, so repeated reads follow whatever the wrapped object currently reports. The
 * conversions to and from ClrObject and the Unwrap-style methods return the one instance stored by
 * the constructor.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Configuration.Internal
{
    public class IConfigurationManagerInternal : IClrObject
    {
        private System.Configuration.Internal.IConfigurationManagerInternal _IConfigurationManagerInternal;
        public IConfigurationManagerInternal(System.Configuration.Internal.IConfigurationManagerInternal iConfigurationManagerInternal)
        {
            _IConfigurationManagerInternal = iConfigurationManagerInternal;
        }
        public static implicit operator IConfigurationManagerInternal(ClrObject rObject)
        {
            // A null handle yields null. Otherwise the unwrapped object must implement the
            // framework interface or the cast throws InvalidCastException. If the unwrap returns
            // null, the wrapper holds null and its getters then throw NullReferenceException.
            return rObject != null ? new IConfigurationManagerInternal((System.Configuration.Internal.IConfigurationManagerInternal)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IConfigurationManagerInternal iConfigurationManagerInternal)
        {
            return iConfigurationManagerInternal != null ? ClrUtils.AsClrObject(iConfigurationManagerInternal._IConfigurationManagerInternal) : null;
        }
        internal System.Configuration.Internal.IConfigurationManagerInternal AsObject
        {
            get
            {
                return _IConfigurationManagerInternal;
            }
        }
        /// <summary>
        /// Ids 0 to 10 belong to the properties and 11 to 15 to the type and handle methods.
        /// Late-bound COM callers dispatch by number, so appending new members keeps the existing
        /// ids stable.
        /// </summary>
        [DispId(0)]
        public bool SupportsUserConfig
        {
            get { return _IConfigurationManagerInternal.SupportsUserConfig; }
        }
        /// <summary>
        /// Read live from the wrapped object. A caller that polls it sees a change without creating
        /// a new wrapper.
        /// </summary>
        [DispId(1)]
        public bool SetConfigurationSystemInProgress
        {
            get { return _IConfigurationManagerInternal.SetConfigurationSystemInProgress; }
        }
        /// <summary>
        /// The path and URI strings are returned exactly as the framework object gives them, with
        /// no conversion or normalization here.
        /// </summary>
        [DispId(2)]
        public string MachineConfigPath
        {
            get { return _IConfigurationManagerInternal.MachineConfigPath; }
        }
        [DispId(3)]
        public string ApplicationConfigUri
        {
            get { return _IConfigurationManagerInternal.ApplicationConfigUri; }
        }
        [DispId(4)]
        public string ExeProductName
        {
            get { return _IConfigurationManagerInternal.ExeProductName; }
        }
        [DispId(5)]
        public string ExeProductVersion
        {
            get { return _IConfigurationManagerInternal.ExeProductVersion; }
        }
        [DispId(6)]
        public string ExeRoamingConfigDirectory
        {
            get { return _IConfigurationManagerInternal.ExeRoamingConfigDirectory; }
        }
        [DispId(7)]
        public string ExeRoamingConfigPath
        {
            get { return _IConfigurationManagerInternal.ExeRoamingConfigPath; }
        }
        [DispId(8)]
        public string ExeLocalConfigDirectory
        {
            get { return _IConfigurationManagerInternal.ExeLocalConfigDirectory; }
        }
        [DispId(9)]
        public string ExeLocalConfigPath
        {
            get { return _IConfigurationManagerInternal.ExeLocalConfigPath; }
        }
        [DispId(10)]
        public string UserConfigFilename
        {
            get { return _IConfigurationManagerInternal.UserConfigFilename; }
        }
        /// <summary>
        /// Returns the wrapped object's runtime type. GetWrappedType below goes through the base
        /// GetType instead.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _IConfigurationManagerInternal.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(13)]
        public new object Unwrap()
        {
            return _IConfigurationManagerInternal;
        }
        [DispId(14)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IConfigurationManagerInternal);
        }
        [DispId(15)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IConfigurationManagerInternal);
        }
    }
}

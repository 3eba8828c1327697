using System.Configuration;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    /// <summary>
    /// Represents a class from which the settings classes are derived.
    /// </summary>
    public class SettingsBaseHelper
    {
        /// <summary>
        /// Gets a <see cref="SettingsBase" /> that is synchronized. 
        /// </summary>
        /// <param name="settingsBase">The <see cref="SettingsBase" />.</param>
        /// <returns>A <see cref="SettingsBase" /> that is synchronized, or thread-safe.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public SettingsBase Synchronized(SettingsBase settingsBase)
        {
            // The wrapper is cast to the framework SettingsBase and the result is wrapped back.
            // The returned object is a separate synchronized wrapper; the original stays
            // unsynchronized.
            return (SettingsBase)System.Configuration.SettingsBase.Synchronized((System.Configuration.SettingsBase)settingsBase);
        }
    }
}

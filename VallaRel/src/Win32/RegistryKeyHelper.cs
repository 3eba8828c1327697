/*
 * Offers the static factory methods of Microsoft.Win32.RegistryKey as instance members with
 * DispIds. Each method returns the platform key cast into the VallaRel RegistryKey wrapper, and
 * the caller owns every key returned.
 */
using System.CodeDom.Compiler;
using VallaRel.Common;
using Microsoft.Win32;
using VallaRel.Win32.SafeHandles;
using System.Runtime.InteropServices;

namespace VallaRel.Win32
{
    public class RegistryKeyHelper
    {
        #region Methods

        /// <summary>
        /// The view selects the 32-bit or 64-bit registry. RegistryView.Default follows the bitness
        /// of the current process.
        /// </summary>
        [DispId(0)]
        public RegistryKey OpenBaseKey(Microsoft.Win32.RegistryHive hKey, Microsoft.Win32.RegistryView view)
        {
            return (RegistryKey)Microsoft.Win32.RegistryKey.OpenBaseKey(hKey, view);
        }

        /// <summary>
        /// Connects to the registry of the named machine and throws IOException when that machine
        /// cannot be found.
        /// </summary>
        [DispId(1)]
        public RegistryKey OpenRemoteBaseKey(Microsoft.Win32.RegistryHive hKey, string machineName)
        {
            return (RegistryKey)Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(hKey, machineName);
        }

        [DispId(2)]
        public RegistryKey OpenRemoteBaseKey(Microsoft.Win32.RegistryHive hKey, string machineName, Microsoft.Win32.RegistryView view)
        {
            return (RegistryKey)Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(hKey, machineName, view);
        }

        /// <summary>
        /// The handle argument is converted to the platform SafeRegistryHandle by the wrapper's
        /// implicit operator, so a null argument reaches the platform call as null.
        /// </summary>
        [DispId(3)]
        public RegistryKey FromHandle(SafeRegistryHandle handle)
        {
            return (RegistryKey)Microsoft.Win32.RegistryKey.FromHandle(handle);
        }

        [DispId(4)]
        public RegistryKey FromHandle(SafeRegistryHandle handle, Microsoft.Win32.RegistryView view)
        {
            return (RegistryKey)Microsoft.Win32.RegistryKey.FromHandle(handle, view);
        }

        #endregion
    }
}

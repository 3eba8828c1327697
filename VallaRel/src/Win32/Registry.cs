/*
 * Exposes the registry root keys and the path-based static value accessors of
 * Microsoft.Win32.Registry as instance members with fixed DispIds. Root keys come back through the
 * RegistryKey wrapper's implicit conversion. Values are passed through UnwrapObject on the way in.
 * The ClrObject overloads also wrap their result with AsClrObject on the way out.
 */
using VallaRel.Common;
using System.CodeDom.Compiler;
using System.Data;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace VallaRel.Win32
{
    /// <summary>
    /// Holds no state. Each property read builds a new RegistryKey wrapper, so two reads of
    /// CurrentUser give two different wrapper objects around the platform's root key.
    /// </summary>
    public class Registry
    {
        #region Properties

        [DispId(0)]
        public Win32.RegistryKey CurrentUser
        {
            get
            {
                return (RegistryKey)Microsoft.Win32.Registry.CurrentUser;
            }
        }

        [DispId(1)]
        public Win32.RegistryKey LocalMachine
        {
            get
            {
                return (RegistryKey)Microsoft.Win32.Registry.LocalMachine;
            }
        }

        [DispId(2)]
        public Win32.RegistryKey ClassesRoot
        {
            get
            {
                return (RegistryKey)Microsoft.Win32.Registry.ClassesRoot;
            }
        }

        [DispId(3)]
        public Win32.RegistryKey Users
        {
            get
            {
                return (RegistryKey)Microsoft.Win32.Registry.Users;
            }
        }

        [DispId(4)]
        public Win32.RegistryKey PerformanceData
        {
            get
            {
                return (RegistryKey)Microsoft.Win32.Registry.PerformanceData;
            }
        }

        [DispId(5)]
        public Win32.RegistryKey CurrentConfig
        {
            get
            {
                return (RegistryKey)Microsoft.Win32.Registry.CurrentConfig;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// keyName is a full path that must begin with a root name such as HKEY_CURRENT_USER. The
        /// platform call returns null when that key does not exist, and defaultValue when the key
        /// exists but has no value named valueName.
        /// </summary>
        [DispId(6)]
        public object GetValue(string keyName, string valueName, object defaultValue)
        {
            return Microsoft.Win32.Registry.GetValue(keyName, valueName, defaultValue.UnwrapObject());
        }

        [DispId(7)]
        public ClrObject GetValue(string keyName, string valueName, ClrObject defaultValue)
        {
            return Microsoft.Win32.Registry.GetValue(keyName, valueName, defaultValue.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// Creates the key named by keyName if it is missing, then writes the value. Without a
        /// valueKind, the stored kind is inferred from the runtime type of the unwrapped value.
        /// </summary>
        [DispId(8)]
        public void SetValue(string keyName, string valueName, object value)
        {
            Microsoft.Win32.Registry.SetValue(keyName, valueName, value.UnwrapObject());
        }

        [DispId(9)]
        public void SetValue(string keyName, string valueName, ClrObject value)
        {
            Microsoft.Win32.Registry.SetValue(keyName, valueName, value.UnwrapObject());
        }

        /// <summary>
        /// The unwrapped value must be convertible to valueKind, or the platform call throws
        /// ArgumentException.
        /// </summary>
        [DispId(10)]
        public void SetValue(string keyName, string valueName, object value, Microsoft.Win32.RegistryValueKind valueKind)
        {
            Microsoft.Win32.Registry.SetValue(keyName, valueName, value.UnwrapObject(), valueKind);
        }

        [DispId(11)]
        public void SetValue(string keyName, string valueName, ClrObject value, Microsoft.Win32.RegistryValueKind valueKind)
        {
            Microsoft.Win32.Registry.SetValue(keyName, valueName, value.UnwrapObject(), valueKind);
        }

        #endregion
    }
}

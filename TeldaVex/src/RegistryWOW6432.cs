using System;
using Microsoft.Win32;

namespace TeldaVex
{
    /// <summary>
    /// Reads a string value from the 32-bit or the 64-bit view of the registry. The hive is one of
    /// the RegHive handles. A missing key or value gives null.
    /// </summary>
    public static class RegistryWOW6432
    {
        public static string GetRegKey32(UIntPtr hive, string path, string valueName)
        {
            return GetRegKey(hive, path, valueName, RegistryView.Registry32);
        }

        public static string GetRegKey64(UIntPtr hive, string path, string valueName)
        {
            return GetRegKey(hive, path, valueName, RegistryView.Registry64);
        }

        private static string GetRegKey(UIntPtr hive, string path, string valueName, RegistryView view)
        {
            // The RegHive handles are the values of RegistryHive.
            using (RegistryKey root = RegistryKey.OpenBaseKey((RegistryHive)unchecked((int)hive.ToUInt32()), view))
            using (RegistryKey key = root.OpenSubKey(path))
            {
                return key?.GetValue(valueName)?.ToString();
            }
        }
    }
}

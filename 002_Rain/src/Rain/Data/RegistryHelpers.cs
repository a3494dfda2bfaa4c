using System;
using Microsoft.Win32;

namespace Rain.Data
{
    /// <summary>
    /// Reads the install's registry values.
    /// </summary>
    public static class RegistryHelpers
    {
        internal const string RAIN_KEY = @"Software\RainClassroom";

        /// <summary>
        /// Null when the key or the value is missing.
        /// </summary>
        public static string GetRegistryValueStr_HKLM(string keyPath, string valueName)
        {
            return GetValueStr(Registry.LocalMachine, keyPath, valueName);
        }

        public static string GetInstallPath()
        {
            return GetRegistryValueStr_HKLM(RAIN_KEY, "InstallPath");
        }

        /// <summary>
        /// The install path of an install made for the current user only.
        /// </summary>
        public static string GetInstallPath2()
        {
            return GetValueStr(Registry.CurrentUser, RAIN_KEY, "InstallPath");
        }

        /// <summary>
        /// Null when the value is missing or not a date.
        /// </summary>
        public static DateTime? GetInstallDateTime(string valueName)
        {
            DateTime dateTime;
            if (DateTime.TryParse(GetRegistryValueStr_HKLM(RAIN_KEY, valueName), out dateTime))
                return dateTime;
            return null;
        }

        /// <summary>
        /// A null keyPath reads the install's own key.
        /// </summary>
        public static string GetManifest_HKLM(string keyPath)
        {
            return GetRegistryValueStr_HKLM(keyPath ?? RAIN_KEY, "Manifest");
        }

        private static string GetValueStr(RegistryKey root, string keyPath, string valueName)
        {
            using (RegistryKey key = root.OpenSubKey(keyPath))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? null : value.ToString();
            }
        }
    }
}

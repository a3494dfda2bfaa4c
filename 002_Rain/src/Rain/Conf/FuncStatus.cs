/*
 * Answers feature questions for the add-in as static properties. Most return a fixed true or
 * false; the rest look at folders under the install location or at registry values through
 * RegistryHelpers. PotExePath and CustomFilePath cache a path only once it is non-empty, so a
 * failed lookup runs again on the next read. IsPotSupported and IsCustom check that the file
 * exists on each read.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Rain.Conf;
using Rain.Data;

namespace Rain.Conf
{
    public class FuncStatus
    {
        #region Constants for feature epoches

        internal const int TRIALPERIOD_POT = 0;

        #endregion Constants for feature epoches

        public static bool CloseExeWithoutClient
        {
            get
            {
                return true;
            }
        }

        public static bool WriteServerConfigToFileOnDisk
        {
            get{ return false;}
        }

        /// <summary>
        /// True when the HKLM manifest lookup returns null or an empty string.
        /// </summary>
        public static bool DeployedForCurUser
        {
            get
            {
                return (string.IsNullOrEmpty(RegistryHelpers.GetManifest_HKLM(null)));
            }
        }

        #region Functions enable / disable

        public static bool IsCloneClassesSupported
        {
            get
            {
                return false;
            }
        }

        public static bool IsPCLoginSupported
        {
            get
            {
                return true;
            }
        }

        internal static bool StylusTouchOptimized
        {
            get
            {
                return false;
            }
        }

        public static bool IsWhiteBoardSupported
        {
            get
            {
                return true;
            }
        }

        public static bool FreeTrialForBoard
        {
            get
            {
                return false;
            }
        }
        #endregion Functions enable / disable
        #region Pot

        /// <summary>
        /// Kind is Utc. Comparing it with a local-kind DateTime compares raw ticks without
        /// converting either side.
        /// </summary>
        internal static DateTime FreeTrialStart_Board = new DateTime(2019, 7, 4, 0, 0, 0, DateTimeKind.Utc);

        private static string _potExePath = null;

        public static string PotExePath
        {
            get
            {
                // The lookup runs only while nothing is cached, so a null outcome leaves the cache
                // empty and the registry is read again next time.
                if (string.IsNullOrEmpty(_potExePath))
                {
                    string path = null;

                    try
                    {
                        // A null install path makes path null, and Directory.Exists(null) is
                        // false, so the second install path is tried.
                        string installPath = RegistryHelpers.GetInstallPath();
                        path = installPath == null ? null : Path.Combine(
                            installPath, "RainClassroom", "Pot");
                        if (!Directory.Exists(path))
                        {
                            // If GetInstallPath2 returns null, Path.Combine throws
                            // ArgumentNullException; the catch below turns that into a null path.
                            path = Path.Combine(
                                RegistryHelpers.GetInstallPath2(), "RainClassroom", "Pot");
                            if (!Directory.Exists(path))
                                path = null;
                        }

                    }
                    catch { path = null; }

                    if (!string.IsNullOrEmpty(path))
                    {
                        // Caches the exe path without checking that the exe exists; IsPotSupported
                        // makes that check.
                        _potExePath = Path.Combine(path, "UIPaint.exe");
                    }
                }
                return _potExePath;
            }
        }

        public static bool IsPotSupported
        {
            get
            {
                // File.Exists returns false for null, so no Pot folder found means false.
                return File.Exists(PotExePath);
            }
        }
        #endregion Pot

        #region Custom

        private static string _customFilePath = null;

        public static string CustomFilePath
        {
            get
            {
                // As with PotExePath, the lookup repeats on each read until the install path is
                // non-empty.
                if (string.IsNullOrEmpty(_customFilePath))
                {
                    string path = RegistryHelpers.GetInstallPath();
                    if (!string.IsNullOrEmpty(path))
                    {
                        // Uses the same file name as Config.LOGO_FILE; IsCustom checks only
                        // whether the file exists.
                        _customFilePath = Path.Combine(path, "custom");
                    }
                }
                return _customFilePath;
            }
        }

        public static bool IsCustom
        {
            get
            {
                return File.Exists(CustomFilePath);
            }
        }

        #endregion Custom
        public static bool SwitchRain
        {
            // With the six ids in Config.CONFIG_INDEXES this is true unless that array is
            // replaced.
            get { return Config.CONFIG_INDEXES.Length > 1; }
        }

        public static bool IsPersonal
        {
            get { return true; }
        }

        public static DateTime? RainInstallDateTime
        {
            get
            {
                return RegistryHelpers.GetInstallDateTime("DateTime");
            }
        }

        public static DateTime? LastInstallDateTime
        {
            get
            {
                return RegistryHelpers.GetInstallDateTime("LastDateTime");
            }
        }

        public static bool HDLive
        {
            get
            {
                bool bHDLive = false;

                string extLive = null;
                try
                {
                    extLive = RegistryHelpers.GetRegistryValueStr_HKLM(
                        @"Software\RainClassroom", "ExternalLive");
                }
                catch { }
                // A missing value or a registry exception leaves false. Only "true" in any letter
                // case turns it on, so "1" or "yes" stay false.
                if (!String.IsNullOrEmpty(extLive))
                {
                    bHDLive = string.Equals(extLive, "true", StringComparison.OrdinalIgnoreCase);
                }
                return bHDLive;
            }
        }

        public static bool LinkEditable
        {
            get
            {
                return false;
            }
        }

        public static bool AutoBroadcast
        {
            get
            {
                return false;
            }
        }

        public static bool ShowVLiveForm
        {
            get
            {
                return true;
            }
        }

        public static bool ScreenRecording
        {
            get
            {
                return true;
            }
        }

        public static bool IsHuacanSupported
        {
            get
            {
                return false;
            }
        }
    }
}

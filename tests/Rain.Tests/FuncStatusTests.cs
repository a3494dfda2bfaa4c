/*
 * Checks FuncStatus properties read from the install's registry key and folders: the external-live
 * flag, two install dates, the pot executable path, the custom marker file and the per-user
 * deployment. Each test writes its values and files through an InstallFixture. Tests that touch
 * the cached pot or custom path clear it by reflection before and after running, because a path
 * found by one test would otherwise be handed to the next.
 */
using System;
using System.IO;
using System.Reflection;
using Rain.Conf;
using Xunit;

namespace Rain.Tests
{
    public class FuncStatusTests
    {
        /// <summary>
        /// FuncStatus keeps a found path for good; each test starts from an empty cache.
        /// </summary>
        private static void ClearCachedPaths()
        {
            foreach (string name in new[] { "_potExePath", "_customFilePath" })
                typeof(FuncStatus).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// TRUE reads as true, so letter case does not matter. Both "yes" and a missing value read
        /// as false.
        /// </summary>
        [Theory]
        [InlineData("TRUE", true)]
        [InlineData("yes", false)]
        [InlineData(null, false)]
        public void HDLiveReadsExternalLive(string value, bool expected)
        {
            using (InstallFixture install = new InstallFixture())
            {
                install.SetMachine("ExternalLive", value);
                Assert.Equal(expected, FuncStatus.HDLive);
            }
        }

        [Fact]
        public void InstallDatesAreReadOrNull()
        {
            using (InstallFixture install = new InstallFixture())
            {
                install.SetMachine("DateTime", "2024-05-01 08:30:00");
                // An unparsable date makes the property null rather than throwing.
                install.SetMachine("LastDateTime", "not a date");
                Assert.Equal(new DateTime(2024, 5, 1, 8, 30, 0), FuncStatus.RainInstallDateTime);
                Assert.Null(FuncStatus.LastInstallDateTime);
            }
        }

        /// <summary>
        /// The rows cover a machine-wide install, a current-user install that also has a machine
        /// path, and a current-user install with no machine path. In each case the pot folder sits
        /// at RainClassroom\Pot inside the install path that holds it.
        /// </summary>
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, true)]
        [InlineData(true, false)]
        public void PotIsFoundThroughEitherInstallPath(bool onlyForCurrentUser, bool machinePathSet)
        {
            ClearCachedPaths();
            using (InstallFixture install = new InstallFixture())
            {
                string machinePath = install.MakeFolder("machine");
                string userPath = install.MakeFolder("user");
                string pot = install.MakeFolder(onlyForCurrentUser ? "user" : "machine", "RainClassroom", "Pot");
                install.SetMachine("InstallPath", machinePathSet ? machinePath : null);
                install.SetUser("InstallPath", userPath);

                string exe = Path.Combine(pot, "UIPaint.exe");
                Assert.Equal(exe, FuncStatus.PotExePath);
                // The path is returned before the exe exists. IsPotSupported turns true only once
                // the file is written.
                Assert.False(FuncStatus.IsPotSupported);
                File.WriteAllText(exe, "");
                Assert.True(FuncStatus.IsPotSupported);
            }
            ClearCachedPaths();
        }

        [Fact]
        public void IsCustomWhenTheInstallHoldsACustomFile()
        {
            ClearCachedPaths();
            using (InstallFixture install = new InstallFixture())
            {
                install.SetMachine("InstallPath", install.MakeFolder());
                Assert.False(FuncStatus.IsCustom);
                File.WriteAllText(Path.Combine(install.Folder, "custom"), "");
                Assert.True(FuncStatus.IsCustom);
            }
            ClearCachedPaths();
        }

        [Fact]
        public void DeployedForCurUserOnlyWithoutManifest()
        {
            using (InstallFixture install = new InstallFixture())
            {
                // With no Manifest value under the machine key, the install counts as made for the
                // current user.
                Assert.True(FuncStatus.DeployedForCurUser);
                install.SetMachine("Manifest", "manifest.xml");
                Assert.False(FuncStatus.DeployedForCurUser);
            }
        }
    }
}

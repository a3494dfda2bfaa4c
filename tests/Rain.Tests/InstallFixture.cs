/*
 * Gives each test its own install state: values under the machine and user registry keys, and
 * folders inside a random temporary directory. Dispose deletes both keys in full, along with the
 * folder tree.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

// Config and FuncStatus keep static state and the tests share one registry key.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rain.Tests
{
    /// <summary>
    /// The install's registry key and a temporary folder; both are removed on Dispose.
    /// </summary>
    internal sealed class InstallFixture : IDisposable
    {
        private const string KEY = @"Software\RainClassroom";

        /// <summary>
        /// The name is random for each fixture, and nothing is created on disk until MakeFolder is
        /// called.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void SetMachine(string name, string value)
        {
            Set(Registry.LocalMachine, name, value);
        }

        public void SetUser(string name, string value)
        {
            Set(Registry.CurrentUser, name, value);
        }

        public string MakeFolder(params string[] parts)
        {
            string path = Path.Combine(Folder, Path.Combine(parts));
            Directory.CreateDirectory(path);
            return path;
        }

        private static void Set(RegistryKey root, string name, string value)
        {
            using (RegistryKey key = root.CreateSubKey(KEY))
            {
                // A null value still creates the key but writes nothing, which is how tests model
                // a missing setting.
                if (value != null)
                    key.SetValue(name, value);
            }
        }

        public void Dispose()
        {
            // Passing false lets Dispose succeed when a key was never created.
            Registry.LocalMachine.DeleteSubKeyTree(KEY, false);
            Registry.CurrentUser.DeleteSubKeyTree(KEY, false);
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }
}

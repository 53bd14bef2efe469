using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelvoMex.Tests
{
    /// <summary>
    /// Points Mono's LocalMachine registry (MONO_REGISTRY_PATH) and %Public% at folders of this
    /// test run before the first access.
    /// </summary>
    static class TestEnv
    {
        public static readonly string szRoot = Path.Combine(Path.GetTempPath(), "melvomex-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnv()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(szRoot, "registry"));
            Environment.SetEnvironmentVariable("Public", Path.Combine(szRoot, "public"));
        }

        public static void Init()
        {
        }

        /// <summary>
        /// Sets HKLM\szPath\szName, or deletes the whole key when oValue is null.
        /// </summary>
        public static void SetMachineValue(string szPath, string szName, object oValue)
        {
            if (oValue == null)
            {
                Registry.LocalMachine.DeleteSubKeyTree(szPath, false);
                return;
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(szPath))
            {
                key.SetValue(szName, oValue);
            }
        }

        public static void SetBrand(string szBrand)
        {
            SetMachineValue(eRyConstants.REG_KEY_PATH_FRAMEWORK, eRyConstants.REG_KEY_NAME_BRAND, szBrand);
        }
    }
}

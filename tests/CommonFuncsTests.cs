/*
 * Checks CommonFuncs through the registry keys, files, windows and processes it reads and writes.
 * The areas covered are log gating, window signalling by brand, autoplay handling per Windows
 * version, the admin check, copy-data decoding, the notification flag, USB support, the install
 * path and font scaling. Each test first writes the registry values it needs through TestEnv,
 * whose static constructor redirects Mono's LocalMachine registry and %Public% into a per-run temp
 * folder. WaitFor pumps this thread's messages so that shown forms can be found and can receive
 * messages while the test waits.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using MelvoMex.Brand_Class;
using MelvoMex.ENUM;
using Microsoft.Win32;
using Xunit;

namespace MelvoMex.Tests
{
    public class CommonFuncsTests
    {
        public CommonFuncsTests()
        {
            // Calling the empty Init forces TestEnv's static constructor to run, so both
            // environment variables are set before this test touches the registry or the Public
            // folder.
            TestEnv.Init();
        }

        /// <summary>
        /// Pumps this thread's window messages until bDone holds or dSeconds pass.
        /// </summary>
        static bool WaitFor(Func<bool> bDone, double dSeconds = 20)
        {
            // Polls every 20 ms and returns false on timeout instead of throwing, so a caller can
            // either assert the result or, as the brand test does, just wait and ignore it.
            DateTime end = DateTime.Now.AddSeconds(dSeconds);
            while (!bDone())
            {
                if (DateTime.Now > end)
                    return false;
                // Without DoEvents a form created on this thread would never process its messages,
                // so FindWindow and the WndProc counters could not change.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// The null row makes SetMachineValue delete the whole log key, so it covers a missing
        /// switch rather than an empty value.
        /// </summary>
        [Theory]
        [InlineData("1", true)]
        [InlineData("0", false)]
        [InlineData(null, false)]
        public void LogMessageWritesOnlyWhenTheLogSwitchIsOn(string szSwitch, bool bWritten)
        {
            string szLog = Path.Combine(Environment.GetEnvironmentVariable("Public"), "OEM", "Recovery Management", "eRyUIV4Log.txt");
            // File.Delete does nothing when the file is absent; it clears a log left by an earlier
            // row so File.Exists reflects only this call.
            File.Delete(szLog);
            TestEnv.SetMachineValue(eRyConstants.REG_KEY_PATH_ERY_LOG, eRyConstants.REG_KEY_NAME_ERY_UI_LOG, szSwitch);

            new CommonFuncs().LogMessage("Tests.Start", "started");

            Assert.Equal(bWritten, File.Exists(szLog));
            if (bWritten)
            {
                string[] lines = File.ReadAllLines(szLog);
                Assert.Equal("[eRyUI V4]", lines[0]);
                // The expected second line is the caller name, an opening parenthesis, then
                // ")started= " at the end.
                Assert.StartsWith("Tests.Start(", lines[1]);
                Assert.EndsWith(")started= ", lines[1]);
            }
        }

        /// <summary>
        /// Counts every message 1529 the form receives and keeps the wParam of the last one.
        /// </summary>
        class SignalForm : Form
        {
            public int nSignals;
            public int nWParam;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 1529)
                {
                    nSignals++;
                    nWParam = m.WParam.ToInt32();
                }
                // The message is still passed to the base handler so the form's normal processing
                // continues.
                base.WndProc(ref m);
            }
        }

        [Theory]
        [InlineData("Gateway")]
        [InlineData("Pelravo")]
        [InlineData("Founder")]
        public void SeteRyUITopSignalsOnlyTheBrandsWindow(string szBrand)
        {
            TestEnv.SetBrand(szBrand);
            // The caption comes from m_szTitle of the brand object returned for 96, read after the
            // brand is written, so FindWindow by caption locates this form.
            using (SignalForm form = new SignalForm { Text = CBrandBase.GetBrandFnObj(96).m_szTitle })
            {
                form.Show();
                Assert.True(WaitFor(() => eRyImport.FindWindow(null, form.Text) != 0));

                // Two calls are made, and the asserts below require exactly one message in total
                // with wParam 70004.
                CommonFuncs.SeteRyUITop(PLATFORM_BRAND.ALRIRIO);
                CommonFuncs.SeteRyUITop();

                Assert.True(WaitFor(() => form.nSignals > 0));
                // Gives a second message half a second to arrive, so the count check after it can
                // catch a duplicate; the result is deliberately ignored.
                WaitFor(() => form.nSignals > 1, 0.5);
                Assert.Equal(1, form.nSignals);
                Assert.Equal(70004, form.nWParam);
            }
        }

        /// <summary>
        /// Mono keeps CurrentUser under the user's home: the key is removed again if the test made it.
        /// </summary>
        [Fact]
        public void SetAuToPlayEnableSetsTheUserValueFromVista()
        {
            CommonFuncs funcs = new CommonFuncs(false);
            // Records whether the key already existed so the finally block deletes only a key this
            // test created.
            bool bMadeKey = Registry.CurrentUser.OpenSubKey(eRyConstants.REG_KEY_PATH_AUTOPLAY) == null;
            Registry.CurrentUser.CreateSubKey(eRyConstants.REG_KEY_PATH_AUTOPLAY).Close();
            try
            {
                Assert.True(funcs.IsWindowVistaOrAbove());

                funcs.SetAuToPlayEnable(false);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(eRyConstants.REG_KEY_PATH_AUTOPLAY))
                {
                    // Disabling autoplay must store the DWORD 1; enabling it must remove the value
                    // entirely, as the null check below requires.
                    Assert.Equal(1, key.GetValue(eRyConstants.REG_KEY_NAME_DISABLE_AUTOPLAY));
                    Assert.Equal(RegistryValueKind.DWord, key.GetValueKind(eRyConstants.REG_KEY_NAME_DISABLE_AUTOPLAY));
                }

                funcs.SetAuToPlayEnable(true);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(eRyConstants.REG_KEY_PATH_AUTOPLAY))
                {
                    Assert.Null(key.GetValue(eRyConstants.REG_KEY_NAME_DISABLE_AUTOPLAY));
                }
            }
            finally
            {
                if (bMadeKey)
                    Registry.CurrentUser.DeleteSubKey(eRyConstants.REG_KEY_PATH_AUTOPLAY);
            }
        }

        [Fact]
        public void SetAuToPlayEnableRunsAndClosesCatplyBeforeVista()
        {
            // STANDIN_WINVER is set to 5.1 before the object is built, and the assert below
            // requires IsWindowVistaOrAbove to report false under it.
            Environment.SetEnvironmentVariable("STANDIN_WINVER", "5.1");
            try
            {
                CommonFuncs funcs = new CommonFuncs(false);
                // The install path is set to the folder holding this test assembly before autoplay
                // is toggled.
                TestEnv.SetMachineValue(eRyConstants.REG_KEY_PATH_ERECOVERY, eRyConstants.REG_KEY_NAME_INSTALLPATH, Path.GetDirectoryName(typeof(CommonFuncsTests).Assembly.Location));
                Assert.False(funcs.IsWindowVistaOrAbove());

                funcs.SetAuToPlayEnable(false);
                // Disabling must bring up a window with the cancel-autoplay class and caption;
                // enabling must make it disappear.
                Assert.True(WaitFor(() => eRyImport.FindWindow(eRyConstants.CANCELAUTOPLAY_WINDOW_CLASS, eRyConstants.CANCELAUTOPLAY_WINDOW_CAPTION) != 0));

                funcs.SetAuToPlayEnable(true);
                Assert.True(WaitFor(() => eRyImport.FindWindow(eRyConstants.CANCELAUTOPLAY_WINDOW_CLASS, eRyConstants.CANCELAUTOPLAY_WINDOW_CAPTION) == 0));
            }
            finally
            {
                // Cleared so later tests see the default Windows version again.
                Environment.SetEnvironmentVariable("STANDIN_WINVER", null);
            }
        }

        [Fact]
        public void IsAdminHoldsForRootOnly()
        {
            // Under this environment IsAdmin must match exactly whether the current user name is
            // root.
            Assert.Equal(Environment.UserName == "root", new CommonFuncs(false).IsAdmin);
        }

        /// <summary>
        /// Serializes the payload, copies the bytes into one unmanaged buffer, then marshals a
        /// COPYDATASTRUCT_X64 that points at it into a second buffer. It returns that second
        /// pointer, shaped like a copy-data lParam.
        /// </summary>
        static IntPtr CopyDataOf(object oPayload)
        {
            byte[] bytes;
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, oPayload);
                bytes = stream.ToArray();
            }
            eRyImport.COPYDATASTRUCT_X64 cds = new eRyImport.COPYDATASTRUCT_X64 { cbData = bytes.Length, lpData = Marshal.AllocHGlobal(bytes.Length) };
            Marshal.Copy(bytes, 0, cds.lpData, bytes.Length);
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            Marshal.StructureToPtr(cds, lParam, false);
            return lParam;
        }

        [Fact]
        public void ConvertMsgToStringReadsOnlyAString()
        {
            CommonFuncs funcs = new CommonFuncs(false);

            Assert.Equal("UIRelaunch", funcs.ConvertMsgToString(CopyDataOf("UIRelaunch")));
            // An int payload deserializes fine but is not a string, and the test requires a
            // SerializationException for it.
            Assert.Throws<SerializationException>(() => funcs.ConvertMsgToString(CopyDataOf(42)));

            // A message with no data reads as an empty string.
            IntPtr lParamEmpty = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(eRyImport.COPYDATASTRUCT_X64)));
            // A default struct has cbData 0 and a zero lpData pointer.
            Marshal.StructureToPtr(new eRyImport.COPYDATASTRUCT_X64(), lParamEmpty, false);
            Assert.Equal("", funcs.ConvertMsgToString(lParamEmpty));
        }

        [Fact]
        public void EnableNotificationCenterWritesTheInvertedFlag()
        {
            // The main key is created first, since EnableNotificationCenter writes its flag into
            // it.
            Registry.LocalMachine.CreateSubKey(eRyConstants.REG_KEY_PATH_ERECOVERY_MAIN).Close();

            CommonFuncs.EnableNotificationCenter(false);
            // The stored value is the inverse of the argument: false stores 1 and true stores 0.
            Assert.Equal(1, Registry.LocalMachine.OpenSubKey(eRyConstants.REG_KEY_PATH_ERECOVERY_MAIN).GetValue(eRyConstants.REG_KEY_NAME_ERY_RUNNING));
            CommonFuncs.EnableNotificationCenter(true);
            Assert.Equal(0, Registry.LocalMachine.OpenSubKey(eRyConstants.REG_KEY_PATH_ERECOVERY_MAIN).GetValue(eRyConstants.REG_KEY_NAME_ERY_RUNNING));
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData(0, false)]
        [InlineData(1, true)]
        [InlineData("yes", true)]
        public void IsSupportUSBReadsTheFrameworkValue(object oValue, bool bSupport)
        {
            // Null removes the Framework key; 0 reads as unsupported, while 1 and the string "yes"
            // both read as supported.
            TestEnv.SetMachineValue(eRyConstants.REG_KEY_PATH_FRAMEWORK, eRyConstants.REG_KEY_NAME_SUPPORTUSB, oValue);

            Assert.Equal(bSupport, new CommonFuncs(false).IsSupportUSB);
        }

        [Fact]
        public void GetInstallPathIsEmptyWithoutTheValue()
        {
            TestEnv.SetMachineValue(eRyConstants.REG_KEY_PATH_ERECOVERY, eRyConstants.REG_KEY_NAME_INSTALLPATH, @"C:\OEM\eRecovery");
            Assert.Equal(@"C:\OEM\eRecovery", new CommonFuncs(false).GetInstallPath());

            // With the key deleted the path comes back as an empty string, not null.
            TestEnv.SetMachineValue(eRyConstants.REG_KEY_PATH_ERECOVERY, eRyConstants.REG_KEY_NAME_INSTALLPATH, null);
            Assert.Equal("", new CommonFuncs(false).GetInstallPath());
        }

        [Fact]
        public void ChangeFontSizeScalesOnlyAtAnUnsupportedResolution()
        {
            Font font = new Font(FontFamily.GenericSansSerif, 12f);
            // While the current resolution counts as supported, the very same Font instance is
            // returned unscaled.
            Assert.Same(font, CommonFuncs.ChangeFontSize(font, 1.5f));

            // The flag is static and shared by all tests, so it is restored in finally.
            CommonFuncs.IsSupportCurrentResolution = false;
            try
            {
                // At an unsupported resolution 12 points with factor 1.5 becomes 12 / 1.5 = 8
                // points.
                Assert.Equal(8f, CommonFuncs.ChangeFontSize(font, 1.5f).Size);
            }
            finally
            {
                CommonFuncs.IsSupportCurrentResolution = true;
            }
        }
    }
}

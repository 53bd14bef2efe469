/*
 * Gathers helpers for the recovery UI: a per-instance logging switch, read from HKLM when the
 * object is built, gates LogMessage, which writes entries into a shared INI-style log under the
 * Public or All Users profile. Static helpers choose scaling and font size for low-resolution
 * screens through the shared IsSupportCurrentResolution flag, and find the brand-specific recovery
 * window by its caption to send it a message. Other members read recovery settings from HKLM,
 * switch AutoPlay in a way that depends on the Windows version, read strings another process sent
 * in a copy-data message, and test the current token for the built-in Administrators group.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.Drawing.Imaging;
using MelvoMex.Brand_Class;
using MelvoMex.ENUM;


namespace MelvoMex
{
    public class CommonFuncs
    {
        /// <summary>
        /// Shared by all instances; while it is false, ChangeFontSize builds a new font instead of
        /// returning the one passed in.
        /// </summary>
        static bool isSupportCurrentResolution = true;

        /// <summary>
        /// Starts true, so an instance built with initLog false logs without consulting the
        /// registry; InibLog may switch it off.
        /// </summary>
        private bool bLog = true;
        public CommonFuncs()
        {            
            InibLog();
        }

        /// <summary>
        /// Passing false skips the registry check and leaves logging on.
        /// </summary>
        public CommonFuncs(bool initLog)
        {
            if (initLog)
            {
                InibLog();
            }
        }

        /// <summary>
        /// Logging stays on only when the eRecovery log key exists and its UI value is present and
        /// not "0"; a missing key, a missing value or a read error switches it off.
        /// </summary>
        private void InibLog()
        {
            string szValue = "0";
            object retValue;
            try
            {
                RegistryKey reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\OEM\\Recovery Management\\Log\\eRecovery", false);
                if (reg != null)
                {
                    retValue = reg.GetValue("UI");
                    reg.Close();
                    if (retValue != null)
                    {
                        szValue = retValue.ToString();                        
                    }                    
                }
                else
                {
                    bLog = false;
                }
            }
            catch (Exception ex)
            {                
                // bLog is still true at this point, so this exception message is written to the
                // log before logging is switched off.
                LogMessage("CommonFuncs.InibLog", "Exception: " + ex.Message);
                bLog = false;
            }
            if(szValue == "0")
            {
                bLog = false;
            }
            
        }

        #region eRy function
        /* enable/disable eRecovery notification center */
        public static void EnableNotificationCenter(bool bEnable)
        {
            RegistryKey reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\OEM\\Recovery Management\\eRecovery\\Main", true);

            // If the writable open returns null, the key is opened again with default read-only
            // access.
            if (reg == null)
                reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\OEM\\Recovery Management\\eRecovery\\Main");
            if (reg != null)
            {
                // The stored flag is inverted: enabling writes eRyRunning = 0, and disabling
                // writes 1.
                int nDisableNC = 0;
                if (bEnable == true)
                    nDisableNC = 0;
                else
                    nDisableNC = 1;

                reg.SetValue("eRyRunning", nDisableNC);
                reg.Close();
            }
        }
        #endregion eRy function
        
         /* Helper function: For Low Resolution  */
        public static bool bOverScreenHeight()
        {
            // A primary screen 615 pixels tall or less counts as low resolution; for example, a
            // height of 600 gives true and 768 gives false.
            if (Screen.PrimaryScreen.Bounds.Height <= 615)
            {
                return true;
            }else
            {
                return false;
            }
        }




        /* For Low Resolution */
        public static AutoScaleMode SetAutoScaleMode()
        {
            // Low-resolution screens scale forms by font and all others by DPI.
            if (bOverScreenHeight())
            {
                return AutoScaleMode.Font;
            }else
            {
                return AutoScaleMode.Dpi;
            }
        }

        
        public static Font ChangeFontSize(Font oldFont, float rate)
        {
            // Divides the current size by rate when resizing applies; for example, a 12-point font
            // with rate 1.5 becomes 8 points.
            return ChangeFontSize(oldFont.Size / rate, oldFont);
        }

        public static Font ChangeFontSize(float newSize, Font oldFont)
        {
            // A new font, keeping name, style and unit, is built only while the shared flag is
            // false; otherwise the same Font object comes back and newSize is ignored.
            if (isSupportCurrentResolution == false)
            {
                return new Font(oldFont.Name, newSize, oldFont.Style, oldFont.Unit);
            }
            else
            {
                return oldFont;
            }
        }
        /* End of: For Low Resolution */





        // for eRy
        public static void SeteRyUITop()
        {
            // Uses the brand reported by CBrandBase.GetBrand.
            SeteRyUITop(CBrandBase.GetBrand());
        }

        #region PLATFORM_BRAND
        public static void SeteRyUITop(PLATFORM_BRAND BrandName)
        {
            string szNewBrandName; //default = Alririo

            // UNKNOWN, ALRIRIO and any other value map to Alririo. These strings must match the
            // ones compared in the string overload.
            switch (BrandName)
            {
                case PLATFORM_BRAND.PELRAVO:
                    szNewBrandName = "pelraVo";
                    break;

                case PLATFORM_BRAND.GATEWAY:
                    szNewBrandName = "Gateway";
                    break;

                case PLATFORM_BRAND.CALMELIXBELL:
                    szNewBrandName = "Calmelix Bell";
                    break;

                case PLATFORM_BRAND.FOUNDER:
                    szNewBrandName = "Founder";
                    break;

                default:
                    szNewBrandName = "Alririo";
                    break;
            }

            // Passes through the string overload, which turns the brand name into the window
            // caption.
            SeteRyUITop(szNewBrandName);
        }
        #endregion
       

        public static void SeteRyUITop(string szBrandName)
        {
            // The title must equal the recovery window caption exactly. Any unrecognised brand
            // keeps the Alririo title.
            string szRyName = "Alririo eRecovery Management";
            int hWnd = 0;

            // The comparisons are exact and case-sensitive, so for example "Pelravo" keeps the
            // Alririo caption.
            if (szBrandName == "pelraVo")
            {
                szRyName = "pelraVo Recovery Management";
            }

            if (szBrandName == "Gateway")
            {
                szRyName = "Gateway Recovery Management";
            }

            if (szBrandName == "Calmelix Bell")
            {
                szRyName = "Calmelix Bell Recovery Management";
            }

            if (szBrandName == "Founder")
            {
                szRyName = "Founder Recovery Management";
            }
            // FindWindow matches on the caption alone because the class is null; zero means no
            // such window is open, and then nothing is sent.
            hWnd = eRyImport.FindWindow(null, szRyName);
            if (hWnd != 0)
            {
                // Sends a private message with fixed arguments; SendMessage waits until the window
                // has handled it.
                eRyImport.SendMessage(hWnd, 1529, 70004, 0);
            }
        }


        #region Properties

        /// <summary>
        /// Static, so a change made through any caller alters font scaling for every caller.
        /// </summary>
        public static bool IsSupportCurrentResolution
        {
            get { return isSupportCurrentResolution; }
            set { isSupportCurrentResolution = value; }
        }
        

        /// <summary>
        /// Lets callers switch logging on or off after construction, overriding what InibLog read.
        /// </summary>
        public bool bLogValue
        {
            get
            {
                return this.bLog;
            }
            set
            {
                this.bLog = value;
            }
        }
        #endregion Properties

        public void LogMessage(string szFunction, string szMsg)
        {
            if (!bLog)
                return;
            // Uses %Public% when it is defined and %ALLUSERSPROFILE% otherwise, in both cases
            // under OEM\Recovery Management.
            string LogPath = (System.Environment.GetEnvironmentVariable("Public") == null) ? 
                System.Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\OEM\Recovery Management\eRyUIV4Log.txt"
                : System.Environment.GetEnvironmentVariable("Public") + @"\OEM\Recovery Management\eRyUIV4Log.txt";

            // The folder is created only when the log file is missing, and CreateDirectory does
            // nothing if the folder already exists.
            if (!File.Exists(LogPath))
            {
                if (System.Environment.GetEnvironmentVariable("Public") == null)
                    Directory.CreateDirectory(System.Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\OEM\Recovery Management");
                else
                    Directory.CreateDirectory(System.Environment.GetEnvironmentVariable("Public") + @"\OEM\Recovery Management");
            }

            DateTime now = System.DateTime.Now;
            // Each entry becomes an INI key in the "eRyUI V4" section, built from the function
            // name, the local time in brackets and the message, with a single-space value; a key
            // identical to an earlier one overwrites it.
            eRyImport.WritePrivateProfileString("eRyUI V4", szFunction + "(" + now.ToString() + ")" + szMsg, " ", LogPath);
        }

        
        /* Set AutoPlay */
        public void SetAuToPlayEnable(bool Enable)
        {

            // Vista and later use the per-user DisableAutoplay value, while older systems rely on
            // a helper process and its window.
            if (IsWindowVistaOrAbove())
            {
                RegistryKey AutoPlayReg = Registry.CurrentUser.OpenSubKey(
                     @"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers", true);
                if (Enable)
                {
                    if (AutoPlayReg != null)
                    {
                        // Deleting the value, with no error if it is absent, turns AutoPlay back
                        // on; a missing AutoplayHandlers key means nothing changes.
                        AutoPlayReg.DeleteValue("DisableAutoplay", false);
                        AutoPlayReg.Close();
                    }
                }
                else
                {
                    if (AutoPlayReg != null)
                    {
                        // DisableAutoplay is written as the DWORD 1.
                        AutoPlayReg.SetValue("DisableAutoplay", 1, RegistryValueKind.DWord);
                        AutoPlayReg.Close();
                    }
                }
            }
            else
            {
                if (Enable)
                {
                    // Posts WM_CLOSE to the window found by this class and caption; PostMessage
                    // returns without waiting for the window to close.
                    int windowHandle = eRyImport.FindWindow("xCancelAutoplay.Class", "xCancelAutoply");
                    if (windowHandle != 0)
                    {
                        eRyImport.PostMessage(windowHandle, eRyImport.WM_CLOSE, 0, 0);
                    }
                }
                else
                {
                    // catply.exe is started from the install path only if it exists there, and the
                    // returned Process object is disposed at once, which does not stop the
                    // process.
                    string szInstallPath = GetInstallPath();
                    ProcessStartInfo catply = new ProcessStartInfo();
                    catply.WorkingDirectory = szInstallPath;
                    catply.FileName = szInstallPath + "\\catply.exe";
                    if (File.Exists(szInstallPath + "\\catply.exe"))
                        Process.Start(catply)?.Dispose();
                }
            }
        }
        
        /* Check Windows Vista*/
        public   bool IsWindowVistaOrAbove()
        {
            // GetVersionEx requires the structure size to be set before the call.
            MelvoMex.eRyImport.OSVERSIONINFO os = new MelvoMex.eRyImport.OSVERSIONINFO();
            os.dwOSVersionInfoSize = Marshal.SizeOf(os);
            bool isSuccess = MelvoMex.eRyImport.GetVersionEx(ref os);
            if (isSuccess == false)
            {
                // If GetVersionEx fails, the managed OSVersion goes through the same NT-platform
                // and major-version test.
                OperatingSystem systemInfo = Environment.OSVersion;
                if (systemInfo.Platform == PlatformID.Win32NT && systemInfo.Version.Major >= eRyConstants.VISTA_MAJOR_VERSION)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                if (os.dwPlatformId == eRyConstants.VER_PLATFORM_WIN32_NT && os.dwMajorVersion >= eRyConstants.VISTA_MAJOR_VERSION)
                {
                    return true;
                }
                else
                    return false;
        }

        /// <summary>
        /// Returns an empty string when the eRecovery key or its InstallPath value is missing.
        /// </summary>
        public string GetInstallPath()
        {
            string szInstallPath = "";
            object retValue;
            RegistryKey reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\OEM\\Recovery Management\\eRecovery", false);
            if (reg != null)
            {
                retValue = reg.GetValue("InstallPath");
                reg.Close();
                if (retValue != null)
                {
                    szInstallPath = retValue.ToString();
                }
            }
            return szInstallPath;
        }

        #region Msg
        /// <summary>
        /// LParam points to a copy-data structure whose layout differs between 32-bit and 64-bit
        /// processes, so IsX64System decides which struct type is read.
        /// </summary>
        public string ConvertMsgToString(IntPtr LParam)
        {
            string szResult = "";

            if (!IsX64System())
            {
                MelvoMex.eRyImport.COPYDATASTRUCT_WIN32 copyData = (MelvoMex.eRyImport.COPYDATASTRUCT_WIN32)
                Marshal.PtrToStructure(LParam, typeof(MelvoMex.eRyImport.COPYDATASTRUCT_WIN32));
                Object retVal = null;
                if (copyData.cbData > 0 && copyData.lpData != IntPtr.Zero)
                {
                    // Exactly cbData bytes are copied out of the sender's buffer before they are
                    // deserialized.
                    byte[] rawobject = new byte[copyData.cbData];

                    Marshal.Copy(copyData.lpData, rawobject, 0, rawobject.Length);
                    retVal = Deserialize(rawobject);
                }
                // An empty message carries no string: the result stays empty.
                if (retVal != null)
                    szResult = retVal.ToString();
            }
            else
            {
                MelvoMex.eRyImport.COPYDATASTRUCT_X64 copyData = (MelvoMex.eRyImport.COPYDATASTRUCT_X64)
                    Marshal.PtrToStructure(LParam, typeof(MelvoMex.eRyImport.COPYDATASTRUCT_X64));
                Object retVal = null;
                if (copyData.cbData > 0 && copyData.lpData != IntPtr.Zero)
                {
                    byte[] rawobject = new byte[copyData.cbData];

                    Marshal.Copy(copyData.lpData, rawobject, 0, rawobject.Length);
                    retVal = Deserialize(rawobject);
                }
                if (retVal != null)
                    szResult = retVal.ToString();
            }

            return szResult;
        }

        /// <summary>
        /// The binder throws SerializationException when the data holds anything but a string, and
        /// ConvertMsgToString does not catch it.
        /// </summary>
        private static object Deserialize(byte[] buffer)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new StringOnlyBinder();
                return formatter.Deserialize(stream);
            }
        }

        /* Only plain strings may be read from another process */
        private sealed class StringOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Only the type name is compared; the assembly name is ignored.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(string).FullName)
                {
                    return typeof(string);
                }
                throw new SerializationException("Unexpected type: " + typeName);
            }
        }
        #endregion Msg

        /* Check X64 */
        public bool IsX64System()
        {
            // Tests the pointer size of this process, so a 32-bit process running on 64-bit
            // Windows gets false.
            if (IntPtr.Size == 8)
            {
                return true;
            }

            return false;
        }


        public string ReplaceSystemDriveLetter(string szOldPath)
        {
            string szRetnPath;
            // Keeps everything after the first character and puts the system drive letter in
            // front; for example, with a system directory of D:\Windows\system32, "C:\OEM\x"
            // becomes "D:\OEM\x". An empty input throws.
            szRetnPath = Environment.SystemDirectory.Substring(0, 1) + szOldPath.Substring(1);
            return szRetnPath;
        }

        public bool IsNewAppFolderExist()
        {
            // Looks for the AutorunX folder on the system drive, not necessarily on C:.
            if (Directory.Exists(ReplaceSystemDriveLetter(@"C:\OEM\Preload\Autorun\AutorunX")))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Check whether current user is Admin
        public bool IsAdmin
        {
            get
            {

                // Makes the Windows principal the default principal of the application domain.
                AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);

                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    WindowsPrincipal principal = new WindowsPrincipal(identity);

                    UInt32 dwInfoBufferSize = 0;
                    bool bRet = false;

                    // This first call has no buffer and only reports, through dwInfoBufferSize,
                    // the size the group list needs.
                    bRet = eRyImport.GetTokenInformation(identity.Token, MelvoMex.ENUM.TOKEN_INFORMATION_CLASS.TokenGroup, IntPtr.Zero, dwInfoBufferSize, out dwInfoBufferSize);
                    IntPtr ptrTokenInformation = Marshal.AllocHGlobal((int)dwInfoBufferSize);

                    eRyImport.SID_IDENTIFIER_AUTHORITY psia = new eRyImport.SID_IDENTIFIER_AUTHORITY();
                    // Authority 5 with sub-authorities 32 and 544 forms S-1-5-32-544, the SID of
                    // the built-in Administrators group.
                    psia.value = new byte[6];
                    psia.value[5] = 5;
                    IntPtr pSid = IntPtr.Zero;
                    eRyImport.AllocateAndInitializeSid(ref psia, 2, 32, 544, 0, 0, 0, 0, 0, 0, out pSid);

                    if (eRyImport.IsValidSid(pSid))
                    {
                        bRet = eRyImport.GetTokenInformation(identity.Token, MelvoMex.ENUM.TOKEN_INFORMATION_CLASS.TokenGroup, ptrTokenInformation, dwInfoBufferSize, out dwInfoBufferSize);

                        if (bRet)
                        {
                            UInt32 dwGroupCount = (UInt32)Marshal.ReadInt32(ptrTokenInformation);
                            // Group entries begin at the offset of the Groups field, after the
                            // count, and each step of the loop advances by one SID_AND_ATTRIBUTES.
                            IntPtr ptrIndex = (IntPtr)(ptrTokenInformation.ToInt64() + Marshal.OffsetOf(typeof(Struct.TOKEN_GROUPS), "Groups").ToInt64());

                            for (UInt32 i = 0; i < dwGroupCount; i++)
                            {
                                MelvoMex.eRyImport.SID_AND_ATTRIBUTES sidAndAttrs = (MelvoMex.eRyImport.SID_AND_ATTRIBUTES)Marshal.PtrToStructure(ptrIndex, typeof(MelvoMex.eRyImport.SID_AND_ATTRIBUTES));

                                // The first token group equal to the Administrators SID returns
                                // true; the SID and the buffer are freed both on this early return
                                // and on the normal exit.
                                if (eRyImport.IsValidSid(sidAndAttrs.Sid) && eRyImport.EqualSid(sidAndAttrs.Sid, pSid))
                                {
                                    eRyImport.FreeSid(pSid);
                                    Marshal.FreeHGlobal(ptrTokenInformation);
                                    return true;
                                }
                                ptrIndex = (IntPtr)(ptrIndex.ToInt64() + Marshal.SizeOf(typeof(MelvoMex.eRyImport.SID_AND_ATTRIBUTES)));
                            }
                        }
                    }
                    eRyImport.FreeSid(pSid);
                    Marshal.FreeHGlobal(ptrTokenInformation);
                }

                return false;
            }
        }

        
        /// <summary>
        /// Reads only from HKLM and returns true only when the key opens and the value exists; any
        /// exception gives false. If the key exists but the value does not, RegKeyObj is set to
        /// null; if the key is missing, RegKeyObj is left as passed.
        /// </summary>
        public bool GetRegistryKeyObj(string szSubKeyPath, string szKeyName, ref object RegKeyObj)
        {
            try
            {
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(szSubKeyPath);
                if (reg != null)
                {
                    RegKeyObj = reg.GetValue(szKeyName);
                    reg.Close();
                    if (RegKeyObj == null)
                        return false;
                    else
                        return true;
                }
            }
            catch
            {
                return false;
            }
            return false;

        }

        public bool IsSupportUSB
        {
            get
            {
                // Starts as null, so when the value is missing Convert.ToInt32 returns 0 and the
                // result is false.
                object RegKeyObj = null;

                bool bResult = true;

                if (!GetRegistryKeyObj(@"SOFTWARE\OEM\Recovery Management\Framework", "SupportUSB", ref RegKeyObj))
                    bResult = true;

                /* Convert Getting RegKey */
                try
                {
                    // Values below 1 mean no USB support; for example, 0 gives false, 1 gives
                    // true, and a non-numeric string throws, which gives true.
                    if (Convert.ToInt32(RegKeyObj) < 1)
                        bResult = false;
                    else
                        bResult = true;
                }
                catch
                {
                    bResult = true;
                }

                if (bResult == false)
                {
                    return false;
                }
                return true;
            }
        }





    }
}

/*
 * Declares the user32, kernel32 and advapi32 entry points and the struct layouts used to find and
 * message windows, write INI values, read the OS version and compare security identifiers. The
 * structs are laid out sequentially, so their fields keep the native order.
 */
using System;
using System.Runtime.InteropServices;

namespace MelvoMex
{
    /// <summary>
    /// Windows API imports used by CommonFuncs. Window handles are passed as int.
    /// </summary>
    public class eRyImport
    {
        #region user32
        /// <summary>
        /// WM_CLOSE asks a window to close: SendMessage waits for the window's handler, while
        /// PostMessage returns at once.
        /// </summary>
        public const int WM_CLOSE = 0x0010;

        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(int hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// WM_COPYDATA payload as a 32-bit process lays it out: dwData is pointer sized.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT_WIN32
        {
            public int dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT_X64
        {
            /// <summary>
            /// dwData is 8 bytes here, so in a 64-bit process cbData starts at offset 8 and lpData
            /// at 16, against 4 and 8 in the 32-bit layout.
            /// </summary>
            public long dwData;
            public int cbData;
            public IntPtr lpData;
        }
        #endregion user32

        #region kernel32
        [DllImport("kernel32.dll")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [StructLayout(LayoutKind.Sequential)]
        public struct OSVERSIONINFO
        {
            /// <summary>
            /// The caller must set this to the struct's marshalled size before calling
            /// GetVersionEx.
            /// </summary>
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
        }

        [DllImport("kernel32.dll")]
        public static extern bool GetVersionEx(ref OSVERSIONINFO osVersionInfo);
        #endregion kernel32

        #region advapi32
        [StructLayout(LayoutKind.Sequential)]
        public struct SID_IDENTIFIER_AUTHORITY
        {
            /// <summary>
            /// The native authority is exactly six bytes, so the array must hold six before it is
            /// passed by ref.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] value;
        }

        /// <summary>
        /// Windows field order: Sid, then Attributes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SID_AND_ATTRIBUTES
        {
            public IntPtr Sid;
            public int Attributes;
        }

        [DllImport("advapi32.dll")]
        public static extern bool GetTokenInformation(IntPtr TokenHandle, ENUM.TOKEN_INFORMATION_CLASS TokenInformationClass, IntPtr TokenInformation, uint TokenInformationLength, out uint ReturnLength);

        [DllImport("advapi32.dll")]
        public static extern bool AllocateAndInitializeSid(ref SID_IDENTIFIER_AUTHORITY pIdentifierAuthority, byte nSubAuthorityCount,
            int dwSubAuthority0, int dwSubAuthority1, int dwSubAuthority2, int dwSubAuthority3,
            int dwSubAuthority4, int dwSubAuthority5, int dwSubAuthority6, int dwSubAuthority7, out IntPtr pSid);

        [DllImport("advapi32.dll")]
        public static extern bool IsValidSid(IntPtr pSid);

        [DllImport("advapi32.dll")]
        public static extern bool EqualSid(IntPtr pSid1, IntPtr pSid2);

        [DllImport("advapi32.dll")]
        public static extern IntPtr FreeSid(IntPtr pSid);
        #endregion advapi32
    }
}

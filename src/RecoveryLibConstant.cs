using System;
using System.Drawing;

namespace MelvoMex
{
    public class Struct
    {
        /// <summary>
        /// Fields follow the Win32 RECT order. Right and bottom are edge coordinates, not sizes: a
        /// window at left 10 that is 774 wide has right 784.
        /// </summary>
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;

            public RECT(int lf, int tp, int rt, int bm)
            {
                left = lf;
                top = tp;
                right = rt;
                bottom = bm;
            }
        }

        #region Structure For User Check
        public struct SID_AND_ATTRIBUTES
        {
            public int Attributes;
            public IntPtr Sid;
        }

        /// <summary>
        /// GroupCount gives the number of entries expected in Groups.
        /// </summary>
        public struct TOKEN_GROUPS
        {
            public uint GroupCount;
            public SID_AND_ATTRIBUTES[] Groups;
        }
        #endregion
    }

    public class eRyConstants : object
    {
        /// <summary>
        /// Width and height of Main form
        /// </summary>
        public const int MAIN_FORM_LONG = 774;
        public const int MAIN_FORM_WIDE = 489;

        /// <summary>
        /// The window caption of eRecoveryMain form.
        /// Due to System Tray, we can't get Main form handle by window handle,
        /// so we only can find other eRecovery process by window title.
        /// </summary>
        public const string WINDOW_CAPTION_ERECOVERYMAIN = "eRecovery Main";

        /// <summary>
        /// The "Global\" prefix puts the mutex in the machine-wide namespace, so a single lock
        /// covers every logged-on user's session.
        /// </summary>
        public const string MULTIPLE_USER_MUTEX_NAME = @"Global\0E82E0A5-C2E5-48e8-B019-52CB1A97D9E7";
        /// <summary>
        /// Without a namespace prefix the mutex lives in the current session only, so this lock
        /// applies per user session.
        /// </summary>
        public const string SINGLE_INSTANCE_MUTEX_NAME = "3A0C7466-5A57-4dc9-BCEF-3652EFA8F335";

        /// <summary>
        /// Registry key for Framework installation path
        /// </summary>
        public const string REG_KEY_PATH_FRAMEWORK = @"SOFTWARE\OEM\Recovery Management\Framework";

        /// <summary>
        /// Registry key to check if eRecovery was hidden.
        /// </summary>
        public const string REG_HIDDEN_CHECKER = @"SOFTWARE\OEM\Recovery Management\eRecovery\HiddenChecker";

        /// <summary>
        /// Registry for brand name of eRecovery setting in agsetting.ini
        /// </summary>
        public const string REG_KEY_NAME_BRAND = "Brand";

        /// <summary>
        /// Registry for language setting
        /// </summary>
        public const string REG_KEY_NAME_LANG = "LanguageOverride";

        /// <summary>
        /// Registry for "support usb" setting.
        /// </summary>
        public const string REG_KEY_NAME_SUPPORTUSB = "SupportUSB";

        /// <summary>
        /// Registry for NAPPversion
        /// </summary>
        public const string REG_KEY_NAME_NAPPVER = "NAPPversion";

        /// <summary>
        /// Registry key for eRecovery installation path and other infomations.
        /// </summary>
        public const string REG_KEY_PATH_ERECOVERY = @"SOFTWARE\OEM\Recovery Management\eRecovery";
        public const string REG_KEY_NAME_INSTALLPATH = "InstallPath";
        public const string REG_KEY_NAME_BURN_WARNING = "BurnWarning";

        /// <summary>
        /// Registry key to enable UI test mode 
        /// </summary>
        public const string REG_KEY_NAME_TEST_UI_MODE = "TestUI_Mode";

        /// <summary>
        /// Registry key for eRecovery log
        /// </summary>
        public const string REG_KEY_PATH_ERY_LOG = @"SOFTWARE\OEM\Recovery Management\Log\eRecovery";
        public const string REG_KEY_NAME_ERY_UI_LOG = "UI";

        /// <summary>
        /// Registry key for eRecovery Main form
        /// </summary>
        public const string REG_KEY_PATH_ERECOVERY_MAIN = @"SOFTWARE\OEM\Recovery Management\eRecovery\Main";

        /// <summary>
        /// Registry for if any instance of eRecovery is running.
        /// </summary>
        public const string REG_KEY_NAME_ERY_RUNNING = "eRyRunning";

        /// <summary>
        /// Registry key for Autoplay
        /// </summary>
        public const string REG_KEY_PATH_AUTOPLAY = @"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers";
        public const string REG_KEY_NAME_DISABLE_AUTOPLAY = "DisableAutoplay";
        
        /// <summary>
        /// CancelAutoplay Program Name
        /// </summary>
        public const string PROGRAM_NAME_CANCELAUTOPLAY = "catply.exe";
        /// <summary>
        /// Class and caption must match the CancelAutoplay program's window exactly, spelling
        /// included, or the window lookup finds nothing.
        /// </summary>
        public const string CANCELAUTOPLAY_WINDOW_CLASS = @"xCancelAutoplay.Class";
        public const string CANCELAUTOPLAY_WINDOW_CAPTION = "xCancelAutoply";

        /// <summary>
        /// Notification Center file
        /// </summary>
        public const string FILE_NAME_NOTIFICATION_CENTER = "Notification";

        public const string DIRECTORY_NOTIFICATION_CENTER = "NotificationCenter";

        /// <summary>
        /// For Burn FD
        /// </summary>
        public const string FILE_NAME_REMIND_BURN_FD = "eRecoveryRemindBurnFD";

        /// <summary>
        /// Return value of Burn flow.
        /// </summary>
        public const int RETURN_BURN_FLOW_FINISH = 0;
        /// <summary>
        /// Burn flow results are compared by value, so the three codes must stay distinct.
        /// </summary>
        public const int RETURN_BURN_FLOW_UNFINISH = 1;
        public const int RETURN_BURN_FLOW_PREVIOUS_CLICK = 2;

        /// <summary>
        /// Constant for BRAND_FULLNAME
        /// </summary>
        public const string BRAND_FULLNAME_ALRIRIO = "Alririo eRecovery Management";
        public const string BRAND_FULLNAME_PELRAVO = "pelraVo Recovery Management";
        public const string BRAND_FULLNAME_GATEWAY = "Gateway Recovery Management";
        public const string BRAND_FULLNAME_CALMELIXBELL = "Calmelix Bell Recovery Management";
        public const string BRAND_FULLNAME_FOUNDER = "Founder Recovery Management";

        /// <summary>
        /// Constant for BRAND_NAME_upper
        /// </summary>
        public const string BRAND_NAME_ALRIRIO = "ALRIRIO";
        /// <summary>
        /// Upper-case names carry no spaces, while the display names below keep them ("Calmelix
        /// Bell"). When adding or renaming a brand, update all three sets together.
        /// </summary>
        public const string BRAND_NAME_PELRAVO = "PELRAVO";
        public const string BRAND_NAME_GATEWAY = "GATEWAY";
        public const string BRAND_NAME_CALMELIXBELL = "CALMELIXBELL";
        public const string BRAND_NAME_FOUNDER = "FOUNDER";

        /// <summary>
        /// Constant for BRAND_NAME_lower
        /// </summary>
        public const string BRAND_NAME_ALRIRIO_LOWER = "Alririo";
        public const string BRAND_NAME_PELRAVO_LOWER = "pelraVo";
        public const string BRAND_NAME_GATEWAY_LOWER = "Gateway";
        public const string BRAND_NAME_CALMELIXBELL_LOWER = "Calmelix Bell";
        public const string BRAND_NAME_FOUNDER_LOWER = "Founder";

        /// <summary>
        /// Constant for OVER_CD_CAPACITY
        /// </summary>
        public const int OVER_CD_CAPACITY = 9999;

        /// <summary>
        /// Button colors on mouse leave and mouse hover
        /// </summary>
        public static Color COLOR_MOUSE_LEAVE_BUTTON = Color.White;
        /// <summary>
        /// Color cannot be a const, so these button colours are static fields that are read at run
        /// time.
        /// </summary>
        public static Color COLOR_MOUSE_HOVER_BUTTON = SystemColors.ControlLight;

        /// <summary>
        /// Number token of ShowMessage() function
        /// </summary>
        public const string NUMBER_TOKEN = "%s";

        /// <summary>
        /// Disc Label
        /// </summary>
        public const string DISC_LABEL_FAC = "Recovery";
        public const string DISC_LABEL_UBK = "MyBackup";
        public const string DISC_LABEL_APP = "AppDrv";

        /// <summary>
        /// AutorunX
        /// </summary>
        public const string FILE_NAME_AUTORUNX = "AutorunX";
        /// <summary>
        /// Each old Alririo path has a _NEW twin under C:\OEM with the same layout below the root;
        /// change them in pairs. Autorun.inf sits one level above the AutorunX directory.
        /// </summary>
        public const string FILE_AUTORUNX_PATH = @"C:\Alririo\Preload\Autorun\AutorunX\AutorunX.exe";
        public const string FILE_AUTORUNX_PATH_NEW = @"C:\OEM\Preload\Autorun\AutorunX\AutorunX.exe";
        public const string FILE_AUTORUN_INF_PATH = @"C:\Alririo\Preload\Autorun\Autorun.inf";
        public const string FILE_AUTORUN_INF_PATH_NEW = @"C:\OEM\Preload\Autorun\Autorun.inf";
        public const string DIRECTORY_AUTORUN_DEFAULT = @"C:\Alririo\Preload\Autorun\AutorunX";
        public const string DIRECTORY_AUTORUN_DEFAULT_NEW = @"C:\OEM\Preload\Autorun\AutorunX";

        /// <summary>
        /// For Dual main concept
        /// </summary>
        public const string FILE_NAME_ERECOVERYMAIN = "eRecoveryMain.exe";
        /// <summary>
        /// The burn switch keeps its leading slash, but the relaunch parameter has none.
        /// </summary>
        public const string LAUNCH_BURN_FD = "/BurnFD";
        public const string PARAM_MAIN_RELAUNCH = "UIRelaunch";

        /// <summary>
        /// (AsyncService) For message to transfer data through IPC channel.
        /// _&E!_ is to split each element of message struct.
        /// _&S#_ is to split two message strucrture.
        /// </summary>
        public const string MESSAGE_STRUCT_ELEMENT_TOKEN = "_&E!_";
        /// <summary>
        /// Both separators split text received over the IPC channel, so no field value may contain
        /// either token or one message breaks into extra fields or messages.
        /// </summary>
        public const string MESSAGE_STRUCT_TOKEN = "_&S#_";

        /// <summary>
        /// For Restore System Rule : if HD capacity > 1000 GB (56core or 78core)
        /// Defined OS version for DLL.
        /// </summary>
        public const int VER_PLATFORM_WIN32_NT = 2;	// C#(int) = Inner constant value = C++(DWORD(uint), = 2)
        
        /// <summary>
        /// Windows reports version 6.0 for Vista, and later releases have higher major or minor
        /// numbers.
        /// </summary>
        public const int VISTA_MAJOR_VERSION = 6;
        public const int VISTA_MINOR_VERSION = 0;
    }
}

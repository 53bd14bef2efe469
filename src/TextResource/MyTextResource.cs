using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace MelvoMex.TextResource
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
	public class MyTextResource
	{
		public static ResourceManager resourceMan;

		public static CultureInfo resourceCulture;

		internal MyTextResource()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(MyTextResource.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("MelvoMex.TextResource.MyTextResource", typeof(MyTextResource).Assembly);
					MyTextResource.resourceMan = resourceManager;
				}
				return MyTextResource.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return MyTextResource.resourceCulture;
			}
			set
			{
				MyTextResource.resourceCulture = value;
			}
		}

		public static string Backup
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Backup", MyTextResource.resourceCulture);
			}
		}

		public static string Backup_Drv_And_App
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Backup_Drv_And_App", MyTextResource.resourceCulture);
			}
		}

		public static string Backup_Factory_Default
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Backup_Factory_Default", MyTextResource.resourceCulture);
			}
		}

		public static string BackupMain_Name
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("BackupMain_Name", MyTextResource.resourceCulture);
			}
		}

		public static string BackupMain_Size
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("BackupMain_Size", MyTextResource.resourceCulture);
			}
		}

		public static string BackupMain_Time
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("BackupMain_Time", MyTextResource.resourceCulture);
			}
		}

		public static string BackupMain_Type
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("BackupMain_Type", MyTextResource.resourceCulture);
			}
		}

		public static string CDDVDNeed
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CDDVDNeed", MyTextResource.resourceCulture);
			}
		}

		public static string Disc_Finish_Label_it
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Disc_Finish_Label_it", MyTextResource.resourceCulture);
			}
		}

		public static string DVDNeed
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("DVDNeed", MyTextResource.resourceCulture);
			}
		}

		public static string Make_Backup_Image
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Make_Backup_Image", MyTextResource.resourceCulture);
			}
		}

		public static string Make_User_Backup
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Make_User_Backup", MyTextResource.resourceCulture);
			}
		}

		public static string MANAGE_UBK
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("MANAGE_UBK", MyTextResource.resourceCulture);
			}
		}

		public static string No_Available_Partition_Exist
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("No_Available_Partition_Exist", MyTextResource.resourceCulture);
			}
		}

		public static string No_Burn_ODD
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("No_Burn_ODD", MyTextResource.resourceCulture);
			}
		}

		public static string Not_Enough_Space_Check_Disk
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Not_Enough_Space_Check_Disk", MyTextResource.resourceCulture);
			}
		}

		public static string Restore
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Restore", MyTextResource.resourceCulture);
			}
		}

		public static string UBK_FAST
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("UBK_FAST", MyTextResource.resourceCulture);
			}
		}

		public static string UBK_FastBackupTooltip
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("UBK_FastBackupTooltip", MyTextResource.resourceCulture);
			}
		}

		public static string UBK_FULL
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("UBK_FULL", MyTextResource.resourceCulture);
			}
		}

		public static string UBK_FullBackupTooltip
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("UBK_FullBackupTooltip", MyTextResource.resourceCulture);
			}
		}

		public static string InsertCDDVD
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InsertCDDVD", MyTextResource.resourceCulture);
			}
		}

		public static string InsertCDDVD_Description
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InsertCDDVD_Description", MyTextResource.resourceCulture);
			}
		}

		public static string InsertCD
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InsertCD", MyTextResource.resourceCulture);
			}
		}

		public static string InsertCD_Description
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InsertCD_Description", MyTextResource.resourceCulture);
			}
		}

		public static string InsertDVD
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InsertDVD", MyTextResource.resourceCulture);
			}
		}

		public static string InsertDVD_Description
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InsertDVD_Description", MyTextResource.resourceCulture);
			}
		}

		public static string Hidden_Part_Invalid_Restore
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Hidden_Part_Invalid", MyTextResource.resourceCulture) + " " + MyTextResource.ResourceManager.GetString("RestoreAbort", MyTextResource.resourceCulture);
			}
		}

		public static string Hidden_Part_Invalid_Backup
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Hidden_Part_Invalid", MyTextResource.resourceCulture) + " " + MyTextResource.ResourceManager.GetString("BackupAbort", MyTextResource.resourceCulture);
			}
		}

		public static string Notice
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Notice", MyTextResource.resourceCulture);
			}
		}

		public static string AC_Warning
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("AC_Warning", MyTextResource.resourceCulture);
			}
		}

		public static string Abort_Description
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Abort_Description", MyTextResource.resourceCulture);
			}
		}

		public static string Abort
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Abort", MyTextResource.resourceCulture);
			}
		}

		public static string UnsupportedDisc
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("UnsupportedDisc", MyTextResource.resourceCulture);
			}
		}

		public static string SWCD_Missing
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("SWCD_Missing", MyTextResource.resourceCulture);
			}
		}

		public static string RestoreProtectedByPW
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("RestoreProtectedByPW", MyTextResource.resourceCulture);
			}
		}

		public static string OnlyAdminUser
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("OnlyAdminUser", MyTextResource.resourceCulture);
			}
		}

		public static string ForbidMultiUser
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("ForbidMultiUser", MyTextResource.resourceCulture);
			}
		}

		public static string Settings
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Settings", MyTextResource.resourceCulture);
			}
		}

		public static string Help
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Help", MyTextResource.resourceCulture);
			}
		}

		public static string Cancel
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Cancel", MyTextResource.resourceCulture);
			}
		}

		public static string ChangePassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("ChangePassword", MyTextResource.resourceCulture);
			}
		}

		public static string CheckPasswordLabel
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CheckPasswordLabel", MyTextResource.resourceCulture);
			}
		}

		public static string CheckPasswordLabel1
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CheckPasswordLabel1", MyTextResource.resourceCulture);
			}
		}

		public static string CheckPasswordLabel2
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CheckPasswordLabel2", MyTextResource.resourceCulture);
			}
		}

		public static string CreatePassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CreatePassword", MyTextResource.resourceCulture);
			}
		}

		public static string Disable
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Disable", MyTextResource.resourceCulture);
			}
		}

		public static string Enable
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Enable", MyTextResource.resourceCulture);
			}
		}

		public static string eRecoveryCheckBoxText
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("eRecoveryCheckBoxText", MyTextResource.resourceCulture);
			}
		}

		public static string eRecoveryCheckBoxText1
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("eRecoveryCheckBoxText1", MyTextResource.resourceCulture);
			}
		}

		public static string eRecoveryCheckBoxText2
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("eRecoveryCheckBoxText2", MyTextResource.resourceCulture);
			}
		}

		public static string eRecoveryLabel
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("eRecoveryLabel", MyTextResource.resourceCulture);
			}
		}

		public static string eRecoveryLabel1
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("eRecoveryLabel1", MyTextResource.resourceCulture);
			}
		}

		public static string eRecoveryLabel2
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("eRecoveryLabel2", MyTextResource.resourceCulture);
			}
		}

		public static string InvalidCharacter
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("InvalidCharacter", MyTextResource.resourceCulture);
			}
		}

		public static string No
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("No", MyTextResource.resourceCulture);
			}
		}

		public static string OK
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("OK", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordChanged
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordChanged", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordCreated
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordCreated", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordHint
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordHint", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordIncorrect
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordIncorrect", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordIsIncorrect
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordIsIncorrect", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordMismatch
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordMismatch", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordNotMatch
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordNotMatch", MyTextResource.resourceCulture);
			}
		}

		public static string PSDCenterCaption
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PSDCenterCaption", MyTextResource.resourceCulture);
			}
		}

		public static string PSDCenterCaption1
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PSDCenterCaption1", MyTextResource.resourceCulture);
			}
		}

		public static string PSDCenterCaption2
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PSDCenterCaption2", MyTextResource.resourceCulture);
			}
		}

		public static string Retry
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Retry", MyTextResource.resourceCulture);
			}
		}

		public static string ValidCharacterFormat
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("ValidCharacterFormat", MyTextResource.resourceCulture);
			}
		}

		public static string WrongPassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("WrongPassword", MyTextResource.resourceCulture);
			}
		}

		public static string Yes
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Yes", MyTextResource.resourceCulture);
			}
		}

		public static string NewPassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("NewPassword", MyTextResource.resourceCulture);
			}
		}

		public static string ConfirmNewPassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("ConfirmNewPassword", MyTextResource.resourceCulture);
			}
		}

		public static string OriginalPassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("OriginalPassword", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordRemovedCaption
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordRemovedCaption", MyTextResource.resourceCulture);
			}
		}

		public static string Password
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Password", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordRemoved
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordRemoved", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordLength
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordLength", MyTextResource.resourceCulture);
			}
		}

		public static string SWCD_Impmpleted
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("SWCD_Impmpleted", MyTextResource.resourceCulture);
			}
		}

		public static string Tip_Backup
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Tip_Backup", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordProtection
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordProtection", MyTextResource.resourceCulture);
			}
		}

		public static string PasswordProtectionTitle
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("PasswordProtectionTitle", MyTextResource.resourceCulture);
			}
		}

		public static string RemovePassword
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("RemovePassword", MyTextResource.resourceCulture);
			}
		}

		public static string Enabled
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Enabled", MyTextResource.resourceCulture);
			}
		}

		public static string Disabled
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("Disabled", MyTextResource.resourceCulture);
			}
		}

		public static string SetUFDBootableFail
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("SetUFDBootableFail", MyTextResource.resourceCulture);
			}
		}

		public static string CheckUFDMBRFail
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CheckUFDMBRFail", MyTextResource.resourceCulture);
			}
		}

		public static string OnlySupportFileSystem
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("OnlySupportFileSystem", MyTextResource.resourceCulture);
			}
		}

		public static string CreateFacBackupDisc
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CreateFacBackupDisc", MyTextResource.resourceCulture);
			}
		}

		public static string CreateFacBackupDiscDesp
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CreateFacBackupDiscDesp", MyTextResource.resourceCulture);
			}
		}

		public static string CreateAppBackupDisc
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CreateAppBackupDisc", MyTextResource.resourceCulture);
			}
		}

		public static string CreateAppBackupDiscDesp
		{
			get
			{
				return MyTextResource.ResourceManager.GetString("CreateAppBackupDiscDesp", MyTextResource.resourceCulture);
			}
		}
	}
}

/*
 * Reads a brand from a registry value, builds a brand object for it, and hands out titles, colours
 * and UI images chosen for the screen DPI. GetBrand maps the HKLM string to an enum value, and
 * GetBrandFnObj turns that value into a brand-class instance and applies the requested DPI. The
 * virtual image getters then read two pieces of shared state on every call. m_nDPI decides which
 * resource set is used, and m_nOS_DPI supplies the factor for the branches that resize a bitmap.
 * Both values are read when a getter runs, so DPIValue and OS_DPIValue have to be set before
 * images are requested, and changing either affects only later calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Drawing;
using MelvoMex.TextResource;
using MelvoMex;

namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// Base brand object that serves titles, colours and DPI-dependent images. GetBrandFnObj
    /// returns one of the brand classes assigned to a CBrandBase variable, so each of them derives
    /// from this class. Every virtual getter here returns the Alririo resources unless a derived
    /// class overrides it.
    /// </summary>
    public class CBrandBase
    {
        /// <summary>
        /// Public mutable text fields. m_szBrandName is the replacement text that
        /// ReplaceAcereRecoveryWording puts in place of the default brand word.
        /// </summary>
        public string m_szTitle;
        public string m_szBrandName;
        /// <summary>
        /// m_colorBrand is what BrandColorValue returns. The two button colours are public fields
        /// for other code to read.
        /// </summary>
        public Color m_colorBrand;
        public Color m_colorButton_P;
        public Color m_colorButton_H;
        /// <summary>
        /// Selects the resource set. Exactly 96 and exactly 120 pick pre-made resources. Every
        /// other value, including lower ones such as 72 and in-between ones such as 110, falls
        /// through to the final 144-DPI branch of each image getter.
        /// </summary>
        private int m_nDPI = 96;// 96 ==> Small ; 120=> Large
        /// <summary>
        /// The numerator of every resize factor in the image getters, and independent of m_nDPI.
        /// GetBrandFnObj sets only m_nDPI, so this stays 96 until OS_DPIValue is assigned.
        /// </summary>
        private int m_nOS_DPI = 96;

        public CBrandBase()
        {
            // C# runs a base constructor body before a derived constructor body, so a subclass
            // constructor can replace any of these defaults after they are set here.
            m_szTitle = "Alririo eRecovery Management";
            m_szBrandName = "Alririo";
            // FromArgb with three arguments sets alpha to 255, so all three colours are fully
            // opaque.
            m_colorBrand = Color.FromArgb(0x40, 0x6E, 0x16);
            m_colorButton_P = Color.FromArgb(0xD8, 0xE8, 0xC1);
            m_colorButton_H = Color.FromArgb(0xE2, 0xEF, 0xCE);

        }

        /// <summary>
        /// Stores any int without checks. A value of 0 or a negative value later yields a zero or
        /// negative bitmap size in the scaled branches, and the Bitmap constructor rejects that
        /// with ArgumentException.
        /// </summary>
        public int OS_DPIValue
        {
            get { return m_nOS_DPI; }
            set { m_nOS_DPI = value; }
        }
        /// <summary>
        /// Scale relative to 96, used by the 120 branch of GetBackgroundImg. For example, OS DPI
        /// 120 gives 1.25 and OS DPI 144 gives 1.5.
        /// </summary>
        public float fOS_DPIRateValue
        {
            get { return (m_nOS_DPI / 96.0f); }
        }
        /// <summary>
        /// Scale relative to 120. For example, OS DPI 144 gives 1.2 and OS DPI 96 gives 0.8.
        /// </summary>
        public float fOS_DPIRate_120Base
        {
            get { return (m_nOS_DPI / 120.0f); }
        }
        /// <summary>
        /// Factor applied in every 144-DPI branch to fit the 144 artwork to the OS DPI. OS DPI 192
        /// gives about 1.333, 120 gives about 0.833, and 144 gives exactly 1.0, which leaves the
        /// artwork at its own size.
        /// </summary>
        public float fOS_DPIRate_144Base
        {
            get { return (m_nOS_DPI / 144.0f); }
        }
         
        /// <summary>
        /// The setter accepts any value. Because GetBrandFnObj ignores anything but 96 and 120,
        /// assigning this property directly is the way to put an object on the 144 branch.
        /// </summary>
        public int DPIValue
        {
            get { return m_nDPI; }
            set { m_nDPI = value; }
        }
        /// <summary>
        /// Ratio of m_nDPI to 96, so 120 gives 1.25. Unlike the fOS_ properties above, it follows
        /// the branch-selecting DPI, not the OS DPI.
        /// </summary>
        public float DPIRateValue
        {
            get { return (m_nDPI / 96.0f); }
        }
        /// <summary>
        /// True for 144 and every higher value. The image getters pick their 144 resources in a
        /// final else instead, and that else also catches values such as 72 or 110, for which this
        /// property is false.
        /// </summary>
        protected bool Is144DPIOrLargerValue
        {
            get {
                if (m_nDPI >= 144)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Exact match only, so 119 or 121 count as neither 120 nor 96 and land in the 144 branch.
        /// </summary>
        protected bool Is120DPIValue
        {
            get {
                if (m_nDPI == 120)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Each getter tests this first, so at 96 the unscaled resource is returned before any
        /// other branch is checked.
        /// </summary>
        protected bool Is96DPIValue
        {
            get {
                if (m_nDPI == 96)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Builds the brand object for the brand stored in the registry. A brand the switch does
        /// not list falls back to Alririo, the same default GetBrand uses.
        /// </summary>
        public static CBrandBase GetBrandFnObj(int nDPIValue)
        {
            CBrandBase CBrandFnObj;
            // GetBrand reads the registry again on each call, so a changed Brand value takes
            // effect for the next object this method builds.
            switch (CBrandBase.GetBrand())
            {
                // ALRIRIO and the default case both build a CBrandAlririo, not a plain CBrandBase.
                case ENUM.PLATFORM_BRAND.ALRIRIO:
                    CBrandFnObj = new CBrandAlririo();
                    break;
                case ENUM.PLATFORM_BRAND.GATEWAY:
                    CBrandFnObj = new CBrandGW();
                    break;
                case ENUM.PLATFORM_BRAND.PELRAVO:
                    CBrandFnObj = new CBrandeMa();
                    break;
                case ENUM.PLATFORM_BRAND.CALMELIXBELL:
                    CBrandFnObj = new CBrandPB();
                    break;
                case ENUM.PLATFORM_BRAND.FOUNDER:
                    CBrandFnObj = new CBrandFD();
                    break;
                default:
                    CBrandFnObj = new CBrandAlririo();
                    break;
            }

            // Only 96 and 120 are copied. Any other request, 144 included, leaves the constructor
            // default of 96. OS_DPIValue is not touched here and must be set separately by the
            // caller.
            if (nDPIValue == 96 || nDPIValue == 120)
                CBrandFnObj.DPIValue = nDPIValue;

            return CBrandFnObj;
        }

        /// <summary>
        /// Maps the HKLM "Brand" value to a brand, ignoring case. A missing key, a missing value,
        /// an empty string or an unrecognised name all yield ALRIRIO, so this method never reports
        /// "no brand".
        /// </summary>
        public static ENUM.PLATFORM_BRAND GetBrand()
        {
            string szBrand = "";
            // Opened read-only, since the second argument is false. OpenSubKey returns null when
            // the key does not exist, and the next check handles that case.
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OEM\Recovery Management\Framework", false);

            if (regKey != null)
            {
                object objBrand = regKey.GetValue("Brand");
                // The key is closed right after the single read, before any comparison, so none of
                // the return paths below hold it open.
                regKey.Close();
                if (objBrand != null)
                {
                    // ToString also accepts non-string registry data. A DWORD stored as Brand
                    // becomes its decimal digits and matches none of the names.
                    szBrand = objBrand.ToString();

                    if (szBrand.Length > 0)
                    {
                        // Each test is an ordinal, case-insensitive whole-string comparison.
                        // "gateway" matches, but " Gateway" with a leading space or "Gateway2"
                        // does not. The first match in the order written wins.
                        if (String.Compare(szBrand, "ALRIRIO", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return ENUM.PLATFORM_BRAND.ALRIRIO;
                        }
                        else if (String.Compare(szBrand, eRyConstants.BRAND_NAME_PELRAVO, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return ENUM.PLATFORM_BRAND.PELRAVO;
                        }
                        else if (String.Compare(szBrand, "GATEWAY", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return ENUM.PLATFORM_BRAND.GATEWAY;
                        }
                        else if (String.Compare(szBrand, eRyConstants.BRAND_NAME_CALMELIXBELL, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return ENUM.PLATFORM_BRAND.CALMELIXBELL;
                        }
                        else if (String.Compare(szBrand, "FOUNDER", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return ENUM.PLATFORM_BRAND.FOUNDER;
                        }
                    }
                }
            }

            return ENUM.PLATFORM_BRAND.ALRIRIO;
        }

		//
		// BackgroundImg
		//
        virtual public Image GetBackgroundImg()
		{
			// Background is the only getter that rescales at 120 DPI. There it stretches the 96
			// artwork by OS DPI / 96 instead of loading a separate 120 resource.
			if( Is96DPIValue )
				return Properties.Resources.eRecovery_Alririo_Bg;
			else if( Is120DPIValue )
            {
                Image ImgObj = Properties.Resources.eRecovery_Alririo_Bg;
                // With OS DPI 120 the factor is 1.25, so a width of 101 becomes 126.25, which the
                // int cast truncates to 126. If OS_DPIValue was left at 96, the factor is 1.0 and
                // a same-size copy is returned.
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRateValue), (int)(ImgObj.Height * fOS_DPIRateValue)));
 			}
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.eRecovery_Alririo_Bg_144;
                // The 144 artwork comes from the separate eRecoveryUIRes_144DPI resource class and
                // is scaled by OS DPI / 144. At OS DPI 144 it keeps its size, and at 192 it grows
                // by a third.
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
		}

		//
		// OptionImg
		//
        virtual public Image GetBackupFD_D_Img()
        {
            // The getters from here on share one pattern. At 96 and 120 the matching resource is
            // returned as is, with no scaling, so OS_DPIValue matters only in the final branch.
            // That branch builds a new Bitmap on each call.
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.BackupFactoryDefault_D_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        virtual public Image GetBackupFD_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.BackupFactoryDefault_H_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        virtual public Image GetBackupFD_N_Img(Boolean bSupportUSB)
        {
            // Only the _N getters take this flag. Passing false moves every DPI branch to the
            // _NUSB resource set, and true keeps the normal set.
            if (bSupportUSB == true)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_Alririo;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_Alririo_120;
                else
                {
                    Image ImgObj = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_Alririo;
                    return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

                }
            }
            else
            {
                // Same three-way DPI choice as the true branch, but using the _NUSB resources,
                // including for the scaled 144 artwork.
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_Alririo_NUSB;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_Alririo_120_NUSB;
                else
                {
                    Image ImgObj = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_Alririo_NUSB;
                    return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

                }
                
            }
        }
        virtual public Image GetBackupFD_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.BackupFactoryDefault_P_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        /// <summary>
        /// The BackupApp getters draw on the BackupDrives resources, so a search for one name will
        /// not find the other.
        /// </summary>
        virtual public Image GetBackupApp_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_D_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.BackupDrives_D_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.BackupDrives_D_Alririo;

                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));


            }
        }
        virtual public Image GetBackupApp_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_H_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.BackupDrives_H_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.BackupDrives_H_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        /// <summary>
        /// Mirrors GetBackupFD_N_Img. Passing false for bSupportUSB selects the BackupDrives _NUSB
        /// variants at every DPI.
        /// </summary>
        virtual public Image GetBackupApp_N_Img(Boolean bSupportUSB)
        {
            if (bSupportUSB == true)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_Alririo;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_Alririo_120;
                else
                {
                    Image ImgObj = eRecoveryUIRes_144DPI.BackupDrives_N_Alririo;
                    return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

                }
            }
            else
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_Alririo_NUSB;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_Alririo_120_NUSB;
                else
                {
                    Image ImgObj = eRecoveryUIRes_144DPI.BackupDrives_N_Alririo_NUSB;
                    return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
                }
                
            }
        }
        virtual public Image GetBackupApp_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_P_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.BackupDrives_P_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.BackupDrives_P_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        virtual public Image GetRestoreFull_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_D_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_D_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.FullyRestore_D_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetRestoreFull_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_H_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_H_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.FullyRestore_H_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        /// <summary>
        /// Unlike the backup _N getters, this one takes no USB flag and always returns from the
        /// single FullyRestore_N set.
        /// </summary>
        virtual public Image GetRestoreFull_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_N_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_N_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.FullyRestore_N_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetRestoreFull_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_P_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_P_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.FullyRestore_P_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetRestorePartially_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_D_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_D_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.PartiallyRestore_D_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetRestorePartially_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_H_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_H_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.PartiallyRestore_H_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        /// <summary>
        /// Like GetRestoreFull_N_Img, this _N getter has no USB variant, so the same
        /// PartiallyRestore_N resource is used whatever the media support.
        /// </summary>
        virtual public Image GetRestorePartially_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_N_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_N_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.PartiallyRestore_N_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetRestorePartially_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_P_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_P_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.PartiallyRestore_P_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }
        virtual public Image GetReinstallDrv_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_D_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_D_Alririo_120;
            else
            {
                // The 144 resources are named ReinstallDrive_, while the 96 and 120 ones are
                // ReinstallDrivers_. Renaming resources means updating both spellings in all four
                // ReinstallDrv getters.
                Image ImgObj = eRecoveryUIRes_144DPI.ReinstallDrive_D_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetReinstallDrv_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_H_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_H_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.ReinstallDrive_H_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetReinstallDrv_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_N_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_N_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.ReinstallDrive_N_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetReinstallDrv_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_P_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_P_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.ReinstallDrive_P_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }

        //
        // OptionLabel
        //
        virtual public Image GetBackupLabel_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Backup_20x20;
            else if (Is120DPIValue)
                return Properties.Resources.Backup_24x24;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Backup_29x29;
                // The resource names mark 20x20 for 96 and 24x24 for 120. For 29x29 artwork at OS
                // DPI 192 the factor is about 1.333, so 29 becomes about 38.67, which the int cast
                // truncates to 38.
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetRestoreLabel_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Restore_20x20;
            else if (Is120DPIValue)
                return Properties.Resources.Restore_24x24;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Restore_29x29;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetSettingsLabel_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Settings_20x20;
            else if (Is120DPIValue)
                return Properties.Resources.Settings_24x24;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Settings_29x29;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetHelpLabel_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Help_20x20;
            else if (Is120DPIValue)
                return Properties.Resources.Help_24x24;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Help_29x29;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetTipBackup_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Tip_20x20;
            else if (Is120DPIValue)
                return Properties.Resources.Tip_24x24;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Tip_29x29;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetTipProtected_Img()
        {
            // Differs from GetTipBackup_Img only in drawing on the Tip01 resources instead of the
            // Tip ones.
            if (Is96DPIValue)
                return Properties.Resources.Tip01_20x20;
            else if (Is120DPIValue)
                return Properties.Resources.Tip01_24x24;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Tip01_29x29;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));

            }
        }

        //
        // InfoIcon
        //
        virtual public Image GetInfoIconH_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_H_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_H_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Info_Icon_H_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetInfoIconE_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_E_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_E_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Info_Icon_E_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetInfoIconEx_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_Ex_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_Ex_Alririo_120;
            else
            {
                // The 144 resource is spelled Info_Icon_EX_ with a capital X, while the 96 and 120
                // ones use Info_Icon_Ex_. Resource member names are case-sensitive in C#, so the
                // two spellings must be kept as written.
                Image ImgObj = eRecoveryUIRes_144DPI.Info_Icon_EX_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetInfoIconI_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_I_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_I_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Info_Icon_I_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetInfoIconOK_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_OK_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_OK_Alririo_120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.Info_Icon_OK_Alririo;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }

        //
        // StorageIcon
        //
        virtual public Image GetODDIcon_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.DVD_RW_Alririo;
            else if (Is120DPIValue)
                return Properties.Resources.DVD_RW_Alririo_120;
            else
            {
                // Like the background, this icon's 144 resource carries a _144 suffix, while most
                // option images reuse the plain name inside eRecoveryUIRes_144DPI.
                Image ImgObj = eRecoveryUIRes_144DPI.DVD_RW_Alririo_144;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }
        virtual public Image GetHDDIcon_Img()
        {
            // The drive icons encode the DPI in the resource name itself (D96, D120, D144) instead
            // of a brand suffix, but they go through the same three branches and the same 144
            // scaling.
            if (Is96DPIValue)
                return Properties.Resources.DataDrive_D96;
            else if (Is120DPIValue)
                return Properties.Resources.DataDrive_D120;
            else
            {
                Image ImgObj = eRecoveryUIRes_144DPI.DataDrive_D144;
                return new Bitmap(ImgObj, new Size((int)(ImgObj.Width * fOS_DPIRate_144Base), (int)(ImgObj.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// The base class always reports ALRIRIO, whatever the registry holds. A brand class has to
        /// override this to report its own brand.
        /// </summary>
        virtual public ENUM.PLATFORM_BRAND GetBrandValue { get { return ENUM.PLATFORM_BRAND.ALRIRIO; } }

        /// <summary>
        /// Swaps the brand name first and then shortens "eRecovery" to "Recovery". Both
        /// replacements are ordinal and case-sensitive. For example, with m_szBrandName "Gateway",
        /// "Alririo eRecovery Management" becomes "Gateway Recovery Management". Passing null
        /// throws NullReferenceException.
        /// </summary>
        virtual public String ReplaceAcereRecoveryWording(String szOld)
        {
            // In the base class m_szBrandName is "Alririo", so this step leaves the text unchanged
            // unless a subclass or caller has changed the field.
            String szTemp = szOld.Replace("Alririo", m_szBrandName);
            // This runs after the brand swap, so an "eRecovery" inside m_szBrandName or inside a
            // longer word is shortened too. Text that already reads "Recovery" has no "eRecovery"
            // in it and is left alone.
            return szTemp.Replace("eRecovery", "Recovery");
        }
        //
        // CD/DVD label replace event.
        //
        virtual public String SetCDDVDLabel4UserControl_SelectODD(int CDNeed, int DVDNeed)
        {
            String strLabel = "";
            int iStrRemoveIndex = 0;

            strLabel = MyTextResource.DVDNeed;
            // IndexOf finds only the first "%s". If the template has none, it is returned
            // unchanged, and any later "%s" stays as written.
            iStrRemoveIndex = strLabel.IndexOf("%s");

            if (iStrRemoveIndex != -1)
            {
                strLabel = strLabel.Remove(iStrRemoveIndex, "%s".Length);

                String strDVDCount;
                // Counts above 10 are split into tens and units joined by "~": 13 gives "1~3", 25
                // gives "2~5", and 113 gives "11~3". Exactly 10 is not above 10 and prints as
                // "10", and zero or negative counts print plainly, so -2 gives "-2".
                if (DVDNeed > 10)
                    strDVDCount = (DVDNeed / 10).ToString() + "~" + (DVDNeed % 10).ToString();
                else
                    strDVDCount = DVDNeed.ToString();

                // The count goes in at the index where "%s" started, so the text around it keeps
                // its order. A template "Need %s discs" with 4 becomes "Need 4 discs".
                strLabel = strLabel.Insert(iStrRemoveIndex, strDVDCount);
            }
            return strLabel;
       }

        /// <summary>
        /// In this class it simply reads the public m_colorBrand field, so whatever value is in
        /// that field at the time of the call is what callers get.
        /// </summary>
        virtual public Color BrandColorValue
        {
            get { return m_colorBrand; }
        }
   }
}

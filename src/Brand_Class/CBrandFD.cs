/*
 * Supplies the Founder brand's identity and artwork by overriding CBrandBase. The constructor
 * fills the inherited title, brand name and color fields, and GetBrandValue reports
 * PLATFORM_BRAND.FOUNDER. One method fills the disk-count placeholder in the DVD-needed prompt.
 * Every image getter picks its art by display scale: it tests Is96DPIValue first and Is120DPIValue
 * second, and any other scale falls through to the 144-DPI resource, which is resized by
 * fOS_DPIRate_144Base into a new Bitmap. The getters keep no state of their own, so they can be
 * called in any order and as often as needed.
 */
using System;
using MelvoMex.ENUM;
using System.Collections.Generic;
using MelvoMex.TextResource;
using MelvoMex.Properties;
using MelvoMex;
using System.Drawing;

namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// The constructor writes only inherited members; this class declares no fields of its own, so
    /// all brand state lives in CBrandBase.
    /// </summary>
    public class CBrandFD : CBrandBase
    {
        public CBrandFD()
        {
            // The title and the lower-case brand name both come from eRyConstants, not from
            // MyTextResource, so they are the same in every UI language.
            m_szTitle = eRyConstants.BRAND_FULLNAME_FOUNDER;
            m_szBrandName = eRyConstants.BRAND_NAME_FOUNDER_LOWER;

            //for dialogbox title background color
            m_colorBrand = Color.FromArgb(234, 85, 32);

            // Both button colors are near-white grays. The _P shade (225,225,225) is slightly
            // darker than the _H shade (235,235,235), so swapping the values reverses that
            // contrast.
            m_colorButton_P = Color.FromArgb(225, 225, 225);
            m_colorButton_H = Color.FromArgb(235, 235, 235);
        }

        #region override functions

        /// <summary>
        /// This value is a constant and does not depend on DPI or on anything set in the
        /// constructor.
        /// </summary>
        public override PLATFORM_BRAND GetBrandValue
        {
            get
            {
                return PLATFORM_BRAND.FOUNDER;
            }
        }

        /// <summary>
        /// Builds the prompt by replacing the first "%s" in MyTextResource.DVDNeed with a count
        /// built from DVDNeed. If the resource holds no "%s", the text is returned exactly as
        /// stored.
        /// </summary>
        public override string SetCDDVDLabel4UserControl_SelectODD(int CDNeed, int DVDNeed)
        {
            string str_NeedDisk;
            int iStrRemoveIndex = 0;
            str_NeedDisk = MyTextResource.DVDNeed;

            //find "%s" and replace the string
            iStrRemoveIndex = str_NeedDisk.IndexOf("%s");
            if (iStrRemoveIndex != -1)
            {
                // Remove followed by Insert at the same index substitutes only the first "%s"; any
                // later "%s" stays as literal text.
                str_NeedDisk = str_NeedDisk.Remove(iStrRemoveIndex, "%s".Length);
                string strItem;
                // A count above 10 is split into its tens and units, joined by "~". So 23 gives
                // "2~3" and 105 gives "10~5". A count of exactly 10 or less stays as plain digits,
                // so 10 gives "10" and 0 gives "0".
                if (DVDNeed > 10)
                    strItem = (DVDNeed / 10).ToString() + "~" + (DVDNeed % 10).ToString();
                else
                    strItem = DVDNeed.ToString();

                str_NeedDisk = str_NeedDisk.Insert(iStrRemoveIndex, strItem);

            }

            return str_NeedDisk;
        }

        /// <summary>
        /// The 96 and 120 branches return the Resources images as they are. The final branch builds
        /// a resized Bitmap from the 144-DPI art.
        /// </summary>
        public override Image GetBackgroundImg()
        {
            // Main background image
            if (Is96DPIValue)
            {
                return Resources.eRecovery_Founder_Bg;
            }
            else if (Is120DPIValue)
            {
                return Resources.eRecovery_Founder_Bg_120;
            }
            else
            {
                Image img = eRecoveryUIRes_144DPI.eRecovery_Founder_Bg_144;
                // Width and height are multiplied by fOS_DPIRate_144Base and truncated by the int
                // cast. With a rate of 1.25, a 45x30 image becomes 56x37, because 56.25 and 37.5
                // are cut down.
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Uses the same three-way DPI choice as GetBackgroundImg, here for the
        /// BackupFactoryDefault artwork in its _D variant.
        /// </summary>
        public override Image GetBackupFD_D_Img()
        {
            if (Is96DPIValue)
                return Resources.BackupFactoryDefault_D_Founder;
            else if (Is120DPIValue)
                return Resources.BackupFactoryDefault_D_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.BackupFactoryDefault_D_Founder;
                // Each call on this branch returns a newly created Bitmap rather than the resource
                // object.
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetBackupFD_H_Img()
        {
            if (Is96DPIValue)
                return Resources.BackupFactoryDefault_H_Founder;
            else if (Is120DPIValue)
                return Resources.BackupFactoryDefault_H_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.BackupFactoryDefault_H_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// The flag picks between two art sets. True gives the plain BackupFactoryDefault_N images
        /// and false gives the _NUSB images, with the same DPI order inside each set.
        /// </summary>
        public override Image GetBackupFD_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Resources.BackupFactoryDefault_N_Founder;
                else if (Is120DPIValue)
                    return Resources.BackupFactoryDefault_N_Founder_120;
                else
                {
                    Image img = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_Founder;
                    return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
                }
            }
            else
            {
                // At 120 DPI the no-USB resource name puts _120 before _NUSB. The 144-DPI name
                // carries no scale suffix, because it comes from the separate
                // eRecoveryUIRes_144DPI set.
                if (Is96DPIValue)
                    return Resources.BackupFactoryDefault_N_Founder_NUSB;
                else if (Is120DPIValue)
                    return Resources.BackupFactoryDefault_N_Founder_120_NUSB;
                else
                {
                    Image img = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_Founder_NUSB;
                    return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
                }
            }

        }

        /// <summary>
        /// The _P variant follows the same order. Only the 144 branch rescales, so the 96 and 120
        /// images must already be drawn at their own scale.
        /// </summary>
        public override Image GetBackupFD_P_Img()
        {
            if (Is96DPIValue)
                return Resources.BackupFactoryDefault_P_Founder;
            else if (Is120DPIValue)
                return Resources.BackupFactoryDefault_P_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.BackupFactoryDefault_P_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Despite the BackupApp method names, these four getters return the BackupDrives
        /// resources.
        /// </summary>
        public override Image GetBackupApp_D_Img()
        {
            if (Is96DPIValue)
                return Resources.BackupDrives_D_Founder;
            else if (Is120DPIValue)
                return Resources.BackupDrives_D_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.BackupDrives_D_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetBackupApp_H_Img()
        {
            if (Is96DPIValue)
                return Resources.BackupDrives_H_Founder;
            else if (Is120DPIValue)
                return Resources.BackupDrives_H_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.BackupDrives_H_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Mirrors GetBackupFD_N_Img for the BackupDrives art: a false bSupportUSB switches every
        /// DPI tier to its _NUSB resource.
        /// </summary>
        public override Image GetBackupApp_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Resources.BackupDrives_N_Founder;
                else if (Is120DPIValue)
                    return Resources.BackupDrives_N_Founder_120;
                else
                {
                    Image img = eRecoveryUIRes_144DPI.BackupDrives_N_Founder;
                    return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
                }
            }
            else
            {
                if (Is96DPIValue)
                    return Resources.BackupDrives_N_Founder_NUSB;
                else if (Is120DPIValue)
                    return Resources.BackupDrives_N_Founder_120_NUSB;
                else
                {
                    Image img = eRecoveryUIRes_144DPI.BackupDrives_N_Founder_NUSB;
                    return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
                }
            }

        }

        /// <summary>
        /// Any scale that is neither 96 nor 120 falls to the resized 144-DPI art here, as in the
        /// other getters.
        /// </summary>
        public override Image GetBackupApp_P_Img()
        {
            if (Is96DPIValue)
                return Resources.BackupDrives_P_Founder;
            else if (Is120DPIValue)
                return Resources.BackupDrives_P_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.BackupDrives_P_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Fully-restore artwork, chosen in the same order: 96, then 120, otherwise resized 144.
        /// </summary>
        public override Image GetRestoreFull_D_Img()
        {
            if (Is96DPIValue)
                return Resources.FullyRestore_D_Founder;
            else if (Is120DPIValue)
                return Resources.FullyRestore_D_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.FullyRestore_D_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetRestoreFull_H_Img()
        {
            if (Is96DPIValue)
                return Resources.FullyRestore_H_Founder;
            else if (Is120DPIValue)
                return Resources.FullyRestore_H_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.FullyRestore_H_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// The _N variant of the fully-restore art takes no USB flag, unlike the two backup _N
        /// getters.
        /// </summary>
        public override Image GetRestoreFull_N_Img()
        {
            if (Is96DPIValue)
                return Resources.FullyRestore_N_Founder;
            else if (Is120DPIValue)
                return Resources.FullyRestore_N_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.FullyRestore_N_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetRestoreFull_P_Img()
        {
            if (Is96DPIValue)
                return Resources.FullyRestore_P_Founder;
            else if (Is120DPIValue)
                return Resources.FullyRestore_P_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.FullyRestore_P_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Partially-restore artwork, using the same tier order and the same truncating resize on
        /// the 144 branch.
        /// </summary>
        public override Image GetRestorePartially_D_Img()
        {
            if (Is96DPIValue)
                return Resources.PartiallyRestore_D_Founder;
            else if (Is120DPIValue)
                return Resources.PartiallyRestore_D_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.PartiallyRestore_D_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetRestorePartially_H_Img()
        {
            if (Is96DPIValue)
                return Resources.PartiallyRestore_H_Founder;
            else if (Is120DPIValue)
                return Resources.PartiallyRestore_H_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.PartiallyRestore_H_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// A new partially-restore variant needs a resource in Resources at both 96 and 120 and one
        /// in eRecoveryUIRes_144DPI.
        /// </summary>
        public override Image GetRestorePartially_N_Img()
        {
            if (Is96DPIValue)
                return Resources.PartiallyRestore_N_Founder;
            else if (Is120DPIValue)
                return Resources.PartiallyRestore_N_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.PartiallyRestore_N_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetRestorePartially_P_Img()
        {
            if (Is96DPIValue)
                return Resources.PartiallyRestore_P_Founder;
            else if (Is120DPIValue)
                return Resources.PartiallyRestore_P_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.PartiallyRestore_P_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Resource names differ by tier. The 96 and 120 sets use ReinstallDrivers_*, while the
        /// 144-DPI set uses ReinstallDrives_*, so renaming resources means editing both spellings
        /// in these four getters.
        /// </summary>
        public override Image GetReinstallDrv_D_Img()
        {
            if (Is96DPIValue)
                return Resources.ReinstallDrivers_D_Founder;
            else if (Is120DPIValue)
                return Resources.ReinstallDrivers_D_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.ReinstallDrives_D_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetReinstallDrv_H_Img()
        {
            if (Is96DPIValue)
                return Resources.ReinstallDrivers_H_Founder;
            else if (Is120DPIValue)
                return Resources.ReinstallDrivers_H_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.ReinstallDrives_H_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// The _N reinstall image likewise takes no USB flag and follows the same DPI order.
        /// </summary>
        public override Image GetReinstallDrv_N_Img()
        {
            if (Is96DPIValue)
                return Resources.ReinstallDrivers_N_Founder;
            else if (Is120DPIValue)
                return Resources.ReinstallDrivers_N_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.ReinstallDrives_N_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetReinstallDrv_P_Img()
        {
            if (Is96DPIValue)
                return Resources.ReinstallDrivers_P_Founder;
            else if (Is120DPIValue)
                return Resources.ReinstallDrivers_P_Founder_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.ReinstallDrives_P_Founder;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// The info icons come from the shared Alririo set, not from Founder artwork.
        /// </summary>
        public override Image GetInfoIconH_Img()
        {
            // The Is96DPIValue test comes first, so if both DPI flags were true, the 96 image
            // would win.
            if (Is96DPIValue)
                return Resources.Info_Icon_H_Alririo;
            else if (Is120DPIValue)
                return Resources.Info_Icon_H_Alririo_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.Info_Icon_H_Alririo;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetInfoIconE_Img()
        {
            if (Is96DPIValue)
                return Resources.Info_Icon_E_Alririo;
            else if (Is120DPIValue)
                return Resources.Info_Icon_E_Alririo_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.Info_Icon_E_Alririo;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetInfoIconEx_Img()
        {
            if (Is96DPIValue)
                return Resources.Info_Icon_Ex_Alririo;
            else if (Is120DPIValue)
                return Resources.Info_Icon_Ex_Alririo_120;
            else
            {
                // The 144-DPI resource is spelled Info_Icon_EX_Alririo, unlike
                // Info_Icon_Ex_Alririo at 96 and 120.
                Image img = eRecoveryUIRes_144DPI.Info_Icon_EX_Alririo;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        public override Image GetInfoIconI_Img()
        {
            if (Is96DPIValue)
                return Resources.Info_Icon_I_Alririo;
            else if (Is120DPIValue)
                return Resources.Info_Icon_I_Alririo_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.Info_Icon_I_Alririo;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// The OK icon is the last of the info-icon getters, built in the same pattern.
        /// </summary>
        public override Image GetInfoIconOK_Img()
        {
            if (Is96DPIValue)
                return Resources.Info_Icon_OK_Alririo;
            else if (Is120DPIValue)
                return Resources.Info_Icon_OK_Alririo_120;
            else
            {
                Image img = eRecoveryUIRes_144DPI.Info_Icon_OK_Alririo;
                return new Bitmap(img, new Size((int)(img.Width * fOS_DPIRate_144Base), (int)(img.Height * fOS_DPIRate_144Base)));
            }
        }

        #endregion
    }
}

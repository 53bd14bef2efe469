/*
 * Supplies the Gateway branding for the recovery UI: a title, a lowercase brand name, a brand
 * colour, two button colours and images for the backup, restore, driver-reinstall and info-icon
 * states. The constructor fills fields inherited from CBrandBase, and the overrides answer the
 * base class's virtual queries. Each image getter chooses its image by the base class's DPI flags.
 * It returns the 96 DPI resource first, then the 120 DPI one, and otherwise a 144 DPI resource
 * rescaled by fOS_DPIRate_144Base. The two _N_ getters also take a USB flag that switches to a
 * no-USB image set.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// Brand subclass with no fields of its own; it only writes the inherited m_ fields and
    /// overrides virtual members of CBrandBase.
    /// </summary>
    public class CBrandGW : CBrandBase
    {
        #region Constructor/Destructor

        /// <summary>
        /// Sets the inherited brand fields once, at construction. Members of the base class can
        /// read them from then on, so a new brand class needs to assign the same set of fields
        /// here.
        /// </summary>
        public CBrandGW()
        {
            // Title and lowercase name come from shared constants, so their text is changed in
            // eRyConstants rather than in this class.
            m_szTitle = eRyConstants.BRAND_FULLNAME_GATEWAY;
            m_szBrandName = eRyConstants.BRAND_NAME_GATEWAY_LOWER;
            // Brand colour is pure black; the three-argument Color.FromArgb gives full alpha, 255.
            m_colorBrand = Color.FromArgb(0, 0, 0);

            // The two button colours are light greys that differ by 10 in every channel, 0xdc
            // against 0xe6.
            m_colorButton_P = Color.FromArgb(0xdc, 0xdc, 0xdc);//220
            m_colorButton_H = Color.FromArgb(0xe6, 0xe6, 0xe6);//230
        }

        #endregion

        #region Method

        #region virtual

        /// <summary>
        /// Identifies this brand to code that switches on ENUM.PLATFORM_BRAND. It returns a
        /// constant and does not depend on anything set in the constructor.
        /// </summary>
        public override ENUM.PLATFORM_BRAND GetBrandValue
        {
            get { return ENUM.PLATFORM_BRAND.GATEWAY; }
        }

        /// <summary>
        /// Sets the pattern used by every image getter below: the DPI checks run in a fixed order
        /// and the first match returns.
        /// </summary>
        public override System.Drawing.Image GetBackgroundImg()
        {
            // The 96 DPI flag is tested first, so if both flags were ever true, the 96 DPI image
            // would win.
            if (Is96DPIValue)
                return Properties.Resources.eRecovery_Gateway_Bg;
            // The 120 DPI images are separate pre-drawn resources with a _120 suffix, returned as
            // stored without any scaling.
            if (Is120DPIValue)
                return Properties.Resources.eRecovery_Gateway_Bg_120;

            // Any setting that matches neither flag falls through to the 144 DPI image set, which
            // lives in its own resource class, eRecoveryUIRes_144DPI.
            Image ObjImageEX = eRecoveryUIRes_144DPI.eRecovery_Gateway_Bg_144;
            // Builds a new Bitmap scaled by fOS_DPIRate_144Base, and the int casts truncate. For
            // example, a factor of 1.25 turns a 101 by 40 image into 126 by 50, because 126.25 is
            // cut to 126. This path hands the caller a freshly allocated bitmap, which its owner
            // should dispose. A factor small enough to truncate a side to zero makes the Bitmap
            // constructor throw an ArgumentException.
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Factory-default backup image in its D state. The H and P getters that follow differ only
        /// in the resource names they use.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_GW;
            if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_D_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetBackupFD_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_GW;
            if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_H_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Has two image sets instead of one. A true bSupportUSB returns the plain images, and
        /// false returns the _NUSB variants. Each set is still split three ways by DPI.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_N_Img(bool bSupportUSB)
        {
            // The USB choice is made before the DPI check, so each branch repeats the full
            // 96/120/144 chain.
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_GW;
                if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_GW_120;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_GW;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
            else
            {
                // No-USB branch. At 120 DPI the resource name puts _120 before _NUSB, and at 144
                // DPI it scales the _NUSB image in the same way as above.
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_GW_NUSB;
                if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_GW_120_NUSB;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_GW_NUSB;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// P-state factory-default backup image, resolved through the same DPI order as the D and H
        /// getters.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_GW;
            if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_P_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The BackupApp getters take their images from the BackupDrives_*_GW resource family; no
        /// resource is named after the method itself.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_D_GW;
            if (Is120DPIValue)
                return Properties.Resources.BackupDrives_D_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_D_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// H-state BackupDrives image; only the 144 DPI path allocates a new bitmap.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_H_GW;
            if (Is120DPIValue)
                return Properties.Resources.BackupDrives_H_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_H_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Applies the same USB switch as GetBackupFD_N_Img to the BackupDrives images; false
        /// selects the _NUSB set at every DPI.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_GW;
                if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_GW_120;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_N_GW;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
            else
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_GW_NUSB;
                if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_GW_120_NUSB;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_N_GW_NUSB;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// P-state BackupDrives image, following the same three-step DPI lookup.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_P_GW;
            if (Is120DPIValue)
                return Properties.Resources.BackupDrives_P_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_P_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The restore getters form a full group and a partial group, each with D, H, N and P
        /// states and no USB parameter.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_D_GW;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_D_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_D_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestoreFull_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_H_GW;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_H_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_H_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// N-state full-restore image. Unlike the backup N getters, it has no USB variant, so it
        /// returns the same image whatever the USB support.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_N_GW;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_N_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_N_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestoreFull_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_P_GW;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_P_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_P_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Partial-restore images follow the same DPI chain as the full-restore ones, using the
        /// PartiallyRestore_*_GW resources.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_D_GW;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_D_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_D_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestorePartially_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_H_GW;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_H_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_H_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// N-state partial-restore image, again with no USB variant.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_N_GW;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_N_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_N_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestorePartially_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_P_GW;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_P_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_P_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Driver-reinstall images. The 96 and 120 DPI resources are named ReinstallDrivers_*,
        /// while the 144 DPI set is named ReinstallDrives_*, so a rename in either resource class
        /// has to be matched in these four getters.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_D_GW;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_D_GW_120;

            // Refers to the 144 DPI property as spelled in eRecoveryUIRes_144DPI, which differs
            // from the 96 and 120 DPI spelling above.
            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_D_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetReinstallDrv_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_H_GW;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_H_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_H_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetReinstallDrv_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_N_GW;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_N_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_N_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetReinstallDrv_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_P_GW;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_P_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_P_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Info-icon getters, one for each icon kind (H, E, Ex, I, OK). Each one is looked up by
        /// DPI in the same way as the button images.
        /// </summary>
        public override System.Drawing.Image GetInfoIconH_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_H_GW;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_H_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_H_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetInfoIconE_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_E_GW;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_E_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_E_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Ex icon; its resources carry the Ex suffix at every DPI, with _120 appended for the 120
        /// DPI image.
        /// </summary>
        public override System.Drawing.Image GetInfoIconEx_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_Ex_GW;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_Ex_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_Ex_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetInfoIconI_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_I_GW;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_I_GW_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_I_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// OK icon. The 96 and 120 DPI resources use Info_Icon_OK_GW, but the 144 DPI property uses
        /// a different letter case.
        /// </summary>
        public override System.Drawing.Image GetInfoIconOK_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_OK_GW;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_OK_GW_120;

            // Generated resource property names are case-sensitive in C#, so this reference has to
            // keep the Ok casing of the 144 DPI resource class.
            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_Ok_GW;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }
        #endregion

        #endregion
    }
}

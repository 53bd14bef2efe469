/*
 * Supplies one brand's title, names, colours and per-state images to code that holds a CBrandBase.
 * Each image getter works in three tiers: when Is96DPIValue holds it returns the base resource,
 * otherwise when Is120DPIValue holds it returns the _120 resource, and otherwise it takes the art
 * of eRecoveryUIRes_144DPI and draws it into a new Bitmap scaled by fOS_DPIRate_144Base. The flags
 * and the rate are evaluated on every call, so a change to DPIValue or OS_DPIValue takes effect on
 * the next call. The tests reach the third tier by setting DPIValue to 144, and they expect 29x29
 * art at OS_DPIValue 192 to come out 38x38.
 */
using System.Drawing;

namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// Brand variant for ENUM.PLATFORM_BRAND.CALMELIXBELL. It sets the title, brand name and button
    /// colours, and returns this brand's *_PB images with the same three-tier lookup as CBrandGW.
    /// </summary>
    public class CBrandPB : CBrandBase
    {
        #region Constructor/Destructor

        /// <summary>
        /// Only fields of the base class are set here. In the tests, GetBrandFnObj picks this class
        /// for the calmelixbell brand value, matched without regard to case.
        /// </summary>
        public CBrandPB()
        {
            m_szTitle = eRyConstants.BRAND_FULLNAME_CALMELIXBELL;
            m_szBrandName = eRyConstants.BRAND_NAME_CALMELIXBELL_LOWER;
            // Color.FromArgb with three components gives an opaque colour, with alpha 255.
            m_colorBrand = Color.FromArgb(0x6E, 0x1E, 0x78);

            // Light tints of the brand colour for the pressed and hover states.
            m_colorButton_P = Color.FromArgb(0xE6, 0xD7, 0xEB);
            m_colorButton_H = Color.FromArgb(0xF0, 0xE6, 0xF3);
        }

        #endregion

        #region Method

        #region virtual

        /// <summary>
        /// Returns a constant, so it does not depend on the DPI or on the brand value that chose
        /// this class; the tests compare it with CBrandBase.GetBrand.
        /// </summary>
        public override ENUM.PLATFORM_BRAND GetBrandValue
        {
            get { return ENUM.PLATFORM_BRAND.CALMELIXBELL; }
        }

        /// <summary>
        /// The background art is named eRecovery_Telmetix_Bg in all three sets and has no _PB
        /// suffix, unlike the other images of this class.
        /// </summary>
        public override System.Drawing.Image GetBackgroundImg()
        {
            // Is96DPIValue is tested first, so the 96 art wins if both flags hold.
            if (Is96DPIValue)
                return Properties.Resources.eRecovery_Telmetix_Bg;
            // The 120 art is returned as stored, without the OS_DPIValue scaling of the third
            // tier.
            if (Is120DPIValue)
                return Properties.Resources.eRecovery_Telmetix_Bg_120;

            // The 144 source image is only read; a new Bitmap of the scaled size is drawn from it
            // on every call.
            Image ObjImageEX = eRecoveryUIRes_144DPI.eRecovery_Telmetix_Bg_144;
            // The int cast truncates each side: a 29 pixel side at a rate of 192/144 gives 38.67,
            // which is drawn as 38.
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves BackupFactoryDefault_D_PB from whichever tier the DPI flags pick; the _D, _H and
        /// _P getters of this group take no USB flag.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_PB;
            if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_D_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The same lookup as the _D getter, over the BackupFactoryDefault_H_PB names.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_PB;
            if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_H_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// bSupportUSB chooses between two whole families of art at every tier: true gives
        /// BackupFactoryDefault_N_PB and false gives the _NUSB art.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_PB;
                if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_PB_120;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_PB;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
            else
            {
                // In the 120 set the suffixes run _120 then _NUSB, so a rename must keep the form
                // BackupFactoryDefault_N_PB_120_NUSB.
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_PB_NUSB;
                if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_PB_120_NUSB;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_PB_NUSB;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Serves BackupFactoryDefault_P_PB per tier, with the same scaling in the third tier.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_PB;
            if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupFactoryDefault_P_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The BackupDrives getters mirror the BackupFactoryDefault ones above, each with its own
        /// resource names in all three sets.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_D_PB;
            if (Is120DPIValue)
                return Properties.Resources.BackupDrives_D_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_D_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _H art of the BackupDrives group, looked up in the same order.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_H_PB;
            if (Is120DPIValue)
                return Properties.Resources.BackupDrives_H_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_H_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The same USB switch as GetBackupFD_N_Img: the tests expect the _NUSB art to be the grey
        /// placeholder and the other art to be transparent at pixel (10, 10).
        /// </summary>
        public override System.Drawing.Image GetBackupApp_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_PB;
                if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_PB_120;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_N_PB;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
            else
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_PB_NUSB;
                // This name also puts _120 before _NUSB.
                if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_PB_120_NUSB;

                Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_N_PB_NUSB;
                return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Serves BackupDrives_P_PB per tier.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_P_PB;
            if (Is120DPIValue)
                return Properties.Resources.BackupDrives_P_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.BackupDrives_P_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The restore getters take no USB flag; each returns one resource per tier.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_D_PB;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_D_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_D_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _H art of FullyRestore, looked up in the same three tiers.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_H_PB;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_H_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_H_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _N art of FullyRestore, which unlike the backup _N getters has a single form.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_N_PB;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_N_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_N_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _P art of FullyRestore.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_P_PB;
            if (Is120DPIValue)
                return Properties.Resources.FullyRestore_P_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.FullyRestore_P_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The PartiallyRestore getters repeat the FullyRestore pattern with PartiallyRestore_*_PB
        /// names.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_D_PB;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_D_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_D_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _H art of PartiallyRestore.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_H_PB;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_H_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_H_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _N art of PartiallyRestore, with no USB variant.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_N_PB;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_N_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_N_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves the _P art of PartiallyRestore.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_P_PB;
            if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_P_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.PartiallyRestore_P_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// In eRecoveryUIRes_144DPI this art is named ReinstallDrives_*, while the 96 and 120 sets
        /// use ReinstallDrivers_*, so a rename has to follow each set's own spelling.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_D_PB;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_D_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_D_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The 144 tier again reads the ReinstallDrives_ name.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_H_PB;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_H_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_H_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The same two spellings apply to the _N art.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_N_PB;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_N_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_N_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The same two spellings apply to the _P art.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_P_PB;
            if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_P_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.ReinstallDrives_P_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The five info-icon getters follow the same tiers with Info_Icon_*_PB names.
        /// </summary>
        public override System.Drawing.Image GetInfoIconH_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_H_PB;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_H_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_H_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves Info_Icon_E_PB per tier.
        /// </summary>
        public override System.Drawing.Image GetInfoIconE_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_E_PB;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_E_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_E_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves Info_Icon_Ex_PB per tier.
        /// </summary>
        public override System.Drawing.Image GetInfoIconEx_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_Ex_PB;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_Ex_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_Ex_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Serves Info_Icon_I_PB per tier.
        /// </summary>
        public override System.Drawing.Image GetInfoIconI_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_I_PB;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_I_PB_120;

            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_I_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetInfoIconOK_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_OK_PB;
            if (Is120DPIValue)
                return Properties.Resources.Info_Icon_OK_PB_120;

            // The 144 set spells this resource Info_Icon_Ok_PB with a lower-case k, against
            // Info_Icon_OK_PB in the other two sets.
            Image ObjImageEX = eRecoveryUIRes_144DPI.Info_Icon_Ok_PB;
            return new Bitmap(ObjImageEX, new Size((int)(ObjImageEX.Width * fOS_DPIRate_144Base), (int)(ObjImageEX.Height * fOS_DPIRate_144Base)));
        }
        #endregion

        #endregion
    }
}

/*
 * Supplies one brand's title, name, colours and images to code that works through CBrandBase. The
 * constructor fills inherited fields, GetBrandValue reports a fixed brand enum, and every image
 * getter picks a bitmap for the current display scaling by the same rule. That rule is: use the
 * Properties.Resources image when Is96DPIValue is set, else its _120 variant when Is120DPIValue is
 * set, else the eRecoveryUIRes_144DPI image resized by fOS_DPIRate_144Base. The class holds no
 * state of its own beyond what the constructor writes, so the getters can be called in any order
 * and any number of times.
 */
using Microsoft.Win32;


using System.Windows.Forms;
using System.Drawing;

namespace MelvoMex.Brand_Class
{
    #region quadeLio Branding
    public class CBrandeMa : CBrandBase
    {
        /// <summary>
        /// Writes the brand strings and colours into fields declared on the base class. Because the
        /// base constructor runs before this body, any base-constructor code that reads m_szTitle,
        /// m_szBrandName or the colour fields still sees their default values.
        /// </summary>
        public CBrandeMa()
        {
            this.m_szTitle          = eRyConstants.BRAND_FULLNAME_PELRAVO;
            this.m_szBrandName      = eRyConstants.BRAND_NAME_PELRAVO_LOWER;

            // The brand colour is a dark blue (11, 74, 123). The two button colours are pale
            // blues, and m_colorButton_H (220, 239, 253) is slightly lighter than m_colorButton_P
            // (198, 227, 249).
            this.m_colorBrand       = Color.FromArgb(11, 74, 123);
            this.m_colorButton_P    = Color.FromArgb(198, 227, 249);
            this.m_colorButton_H    = Color.FromArgb(220, 239, 253);
        }

        /// <summary>
        /// Returns a constant. It depends on no field or DPI flag, so every instance of this class
        /// reports the same brand.
        /// </summary>
        public override ENUM.PLATFORM_BRAND GetBrandValue
        {
            get
            {
                return ENUM.PLATFORM_BRAND.PELRAVO;
            }
        }        
      
        /// <summary>
        /// Is96DPIValue is tested first, so if both flags were true the 96-DPI image would win.
        /// Only when neither flag is set does control reach the scaled 144-DPI path.
        /// </summary>
        public override System.Drawing.Image GetBackgroundImg()
        {
            // The 96 and 120 DPI images come from Properties.Resources, while the fallback comes
            // from the separate eRecoveryUIRes_144DPI class. Adding or renaming an image therefore
            // means touching both resource sets.
            if (Is96DPIValue)
                return Properties.Resources.eRecovery_quadelios_Bg;
            else if (Is120DPIValue)
                return Properties.Resources.eRecovery_quadelios_Bg_120;

            // The 144-DPI source is resized so that each side is multiplied by fOS_DPIRate_144Base
            // and cast to int, which truncates. For example, with a rate of 1.25 a 101x40 source
            // gives 126.25x50, so the result is 126x50. A new Bitmap, which is IDisposable, is
            // built on every call that takes this path.
            Image oriImg = eRecoveryUIRes_144DPI.eRecovery_pelravo_Bg_144;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Applies the same three-way DPI choice to the BackupFactoryDefault_D_MA image family.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_MA;
            else if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_D_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.BackupFactoryDefault_D_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Same selection for the BackupFactoryDefault_H_MA family; only the resource names differ
        /// from the neighbouring getters.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_H_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.BackupFactoryDefault_H_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// bSupportUSB chooses between two complete image families: true selects the
        /// BackupFactoryDefault_N_MA names and false selects the _NUSB names. Each branch applies
        /// the full 96/120/scaled order and returns on its own, so neither branch falls into the
        /// other.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_MA;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_MA_120;

                Image oriImg = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_MA;
                return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
            }                
            else
            {
                // In this branch the 120-DPI resource name places _120 before _NUSB, while the
                // 144-DPI name carries only _NUSB. These exact names must be kept when resources
                // are regenerated.
                if (Is96DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_MA_NUSB;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupFactoryDefault_N_MA_120_NUSB;

                Image oriImg = eRecoveryUIRes_144DPI.BackupFactoryDefault_N_MA_NUSB;
                return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
            }
        }

        /// <summary>
        /// Same DPI choice for the BackupFactoryDefault_P_MA family.
        /// </summary>
        public override System.Drawing.Image GetBackupFD_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.BackupFactoryDefault_P_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.BackupFactoryDefault_P_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The BackupDrives getters follow the BackupFactoryDefault pattern, with one getter per
        /// suffix and the same fallback scaling.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_D_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.BackupDrives_D_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.BackupDrives_D_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetBackupApp_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_H_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.BackupDrives_H_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.BackupDrives_H_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// As with GetBackupFD_N_Img, false for bSupportUSB switches every DPI level to the
        /// BackupDrives _NUSB resources. True keeps the plain BackupDrives_N_MA names.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_N_Img(bool bSupportUSB)
        {
            if (bSupportUSB)
            {
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_MA;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_MA_120;

                Image oriImg = eRecoveryUIRes_144DPI.BackupDrives_N_MA;
                return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
            }                
            else
            {
                // The _NUSB images here use the same naming order as in GetBackupFD_N_Img:
                // _MA_120_NUSB at 120 DPI and _MA_NUSB for the 144-DPI source.
                if (Is96DPIValue)
                    return Properties.Resources.BackupDrives_N_MA_NUSB;
                else if (Is120DPIValue)
                    return Properties.Resources.BackupDrives_N_MA_120_NUSB;

                Image oriImg = eRecoveryUIRes_144DPI.BackupDrives_N_MA_NUSB;
                return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
            }            
        }

        /// <summary>
        /// Same DPI choice for the BackupDrives_P_MA family.
        /// </summary>
        public override System.Drawing.Image GetBackupApp_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.BackupDrives_P_MA;
            else if (Is120DPIValue)
                return Properties.Resources.BackupDrives_P_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.BackupDrives_P_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }        

        /// <summary>
        /// The four FullyRestore getters take no USB flag, so each returns a single image family
        /// per DPI level.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_D_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_D_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.FullyRestore_D_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestoreFull_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_H_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_H_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.FullyRestore_H_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Selects the FullyRestore_N_MA image. Unlike the backup N getters, it has no _NUSB
        /// alternative.
        /// </summary>
        public override System.Drawing.Image GetRestoreFull_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_N_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_N_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.FullyRestore_N_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestoreFull_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.FullyRestore_P_MA;
            else if (Is120DPIValue)
                return Properties.Resources.FullyRestore_P_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.FullyRestore_P_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }        

        /// <summary>
        /// The PartiallyRestore getters mirror the FullyRestore ones, with the same resource-name
        /// suffixes and scaling.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_D_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_D_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.PartiallyRestore_D_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestorePartially_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_H_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_H_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.PartiallyRestore_H_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Selects the PartiallyRestore_N_MA image by DPI with no USB variant. Non-96/120 displays
        /// again receive a freshly scaled bitmap.
        /// </summary>
        public override System.Drawing.Image GetRestorePartially_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_N_MA;
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_N_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.PartiallyRestore_N_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetRestorePartially_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.PartiallyRestore_P_MA;
            else if (Is120DPIValue)
                return Properties.Resources.PartiallyRestore_P_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.PartiallyRestore_P_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The 96 and 120 DPI resources are spelled ReinstallDrivers_, while the 144-DPI one is
        /// spelled ReinstallDrives_. A rename has to follow each spelling where it is used.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_D_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_D_MA;
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_D_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.ReinstallDrives_D_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetReinstallDrv_H_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_H_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_H_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.ReinstallDrives_H_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// Uses the same mixed ReinstallDrivers_/ReinstallDrives_ spelling as the other reinstall
        /// getters.
        /// </summary>
        public override System.Drawing.Image GetReinstallDrv_N_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_N_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_N_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.ReinstallDrives_N_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetReinstallDrv_P_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.ReinstallDrivers_P_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.ReinstallDrivers_P_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.ReinstallDrives_P_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The info-icon getters return small status images. They use the same DPI rule, so at
        /// non-96/120 scaling the truncating int cast can make a small icon a pixel narrower than
        /// the exact product.
        /// </summary>
        public override System.Drawing.Image GetInfoIconH_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_H_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_H_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.Info_Icon_H_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetInfoIconE_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_E_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_E_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.Info_Icon_E_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// The resource names differ in case: Properties.Resources uses Info_Icon_Ex_MA, while
        /// eRecoveryUIRes_144DPI uses Info_Icon_EX_MA. C# member names are case-sensitive, so each
        /// reference must match its own resource class.
        /// </summary>
        public override System.Drawing.Image GetInfoIconEx_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_Ex_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_Ex_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.Info_Icon_EX_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        public override System.Drawing.Image GetInfoIconI_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_I_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_I_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.Info_Icon_I_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }

        /// <summary>
        /// This is the last image getter. Like the others it reads no instance state besides the
        /// inherited DPI flags and rate, so its result depends only on the current scaling.
        /// </summary>
        public override System.Drawing.Image GetInfoIconOK_Img()
        {
            if (Is96DPIValue)
                return Properties.Resources.Info_Icon_OK_MA; 
            else if (Is120DPIValue)
                return Properties.Resources.Info_Icon_OK_MA_120;

            Image oriImg = eRecoveryUIRes_144DPI.Info_Icon_OK_MA;
            return new Bitmap(oriImg, new Size((int)(oriImg.Width * fOS_DPIRate_144Base), (int)(oriImg.Height * fOS_DPIRate_144Base)));
        }
    }
    #endregion
}

/*
 * Checks the brand objects through CBrandBase: which class the brand value selects, the size of
 * every image at each DPI tier, the USB switch of the two _N getters, the disc count label, and
 * that every text resource loads. xUnit builds a new instance for each test, so TestEnv.Init runs
 * before each one, and the tests then set the brand with TestEnv.SetBrand before calling
 * GetBrandFnObj.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using MelvoMex.Brand_Class;
using MelvoMex.ENUM;
using MelvoMex.TextResource;
using Xunit;

namespace MelvoMex.Tests
{
    public class BrandTests
    {
        public BrandTests()
        {
            TestEnv.Init();
        }

        /// <summary>
        /// Matching ignores case, and an empty, null or unrecognised value such as EMACHINES falls
        /// back to Alririo.
        /// </summary>
        [Theory]
        [InlineData("alririo", PLATFORM_BRAND.ALRIRIO, typeof(CBrandAlririo), "Alririo eRecovery Management", "Alririo")]
        [InlineData("GATEWAY", PLATFORM_BRAND.GATEWAY, typeof(CBrandGW), "Gateway Recovery Management", "Gateway")]
        [InlineData("PelraVo", PLATFORM_BRAND.PELRAVO, typeof(CBrandeMa), "pelraVo Recovery Management", "pelraVo")]
        [InlineData("calmelixbell", PLATFORM_BRAND.CALMELIXBELL, typeof(CBrandPB), "Calmelix Bell Recovery Management", "Calmelix Bell")]
        [InlineData("Founder", PLATFORM_BRAND.FOUNDER, typeof(CBrandFD), "Founder Recovery Management", "Founder")]
        [InlineData("", PLATFORM_BRAND.ALRIRIO, typeof(CBrandAlririo), "Alririo eRecovery Management", "Alririo")]
        [InlineData("EMACHINES", PLATFORM_BRAND.ALRIRIO, typeof(CBrandAlririo), "Alririo eRecovery Management", "Alririo")]
        [InlineData(null, PLATFORM_BRAND.ALRIRIO, typeof(CBrandAlririo), "Alririo eRecovery Management", "Alririo")]
        public void RegistryBrandChoosesTheBrandObject(string szBrand, PLATFORM_BRAND brand, Type brandClass, string szTitle, string szBrandName)
        {
            TestEnv.SetBrand(szBrand);

            CBrandBase obj = CBrandBase.GetBrandFnObj(96);

            // The static lookup and the chosen class's own GetBrandValue must agree.
            Assert.Equal(brand, CBrandBase.GetBrand());
            Assert.IsType(brandClass, obj);
            Assert.Equal(brand, obj.GetBrandValue);
            Assert.Equal(szTitle, obj.m_szTitle);
            Assert.Equal(szBrandName, obj.m_szBrandName);
        }

        public static IEnumerable<object[]> Brands()
        {
            // These names differ in case from the InlineData above, which the case-insensitive
            // match absorbs.
            return new[] { "Alririo", "Gateway", "Pelravo", "CalmelixBell", "Founder" }.Select(s => new object[] { s });
        }

        static Image[] ImagesOf(CBrandBase obj)
        {
            // Returns 35 images, including both USB variants of each _N getter; GetBackgroundImg
            // is not among them and is checked separately.
            return new[]
            {
                obj.GetBackupFD_D_Img(), obj.GetBackupFD_H_Img(), obj.GetBackupFD_N_Img(true), obj.GetBackupFD_N_Img(false), obj.GetBackupFD_P_Img(),
                obj.GetBackupApp_D_Img(), obj.GetBackupApp_H_Img(), obj.GetBackupApp_N_Img(true), obj.GetBackupApp_N_Img(false), obj.GetBackupApp_P_Img(),
                obj.GetRestoreFull_D_Img(), obj.GetRestoreFull_H_Img(), obj.GetRestoreFull_N_Img(), obj.GetRestoreFull_P_Img(),
                obj.GetRestorePartially_D_Img(), obj.GetRestorePartially_H_Img(), obj.GetRestorePartially_N_Img(), obj.GetRestorePartially_P_Img(),
                obj.GetReinstallDrv_D_Img(), obj.GetReinstallDrv_H_Img(), obj.GetReinstallDrv_N_Img(), obj.GetReinstallDrv_P_Img(),
                obj.GetInfoIconH_Img(), obj.GetInfoIconE_Img(), obj.GetInfoIconEx_Img(), obj.GetInfoIconI_Img(), obj.GetInfoIconOK_Img(),
                obj.GetBackupLabel_Img(), obj.GetRestoreLabel_Img(), obj.GetSettingsLabel_Img(), obj.GetHelpLabel_Img(),
                obj.GetTipBackup_Img(), obj.GetTipProtected_Img(), obj.GetODDIcon_Img(), obj.GetHDDIcon_Img(),
            };
        }

        /// <summary>
        /// The placeholder art of the _NUSB names is grey, all other art is transparent.
        /// </summary>
        static void AssertUsbSwitch(CBrandBase obj)
        {
            // Pixel (10, 10) lies inside even the smallest art, 20x20, so the check holds at every
            // tier.
            Color grey = Color.FromArgb(0xC0, 0xC0, 0xC0);
            Assert.NotEqual(grey.ToArgb(), ((Bitmap)obj.GetBackupFD_N_Img(true)).GetPixel(10, 10).ToArgb());
            Assert.Equal(grey.ToArgb(), ((Bitmap)obj.GetBackupFD_N_Img(false)).GetPixel(10, 10).ToArgb());
            Assert.NotEqual(grey.ToArgb(), ((Bitmap)obj.GetBackupApp_N_Img(true)).GetPixel(10, 10).ToArgb());
            Assert.Equal(grey.ToArgb(), ((Bitmap)obj.GetBackupApp_N_Img(false)).GetPixel(10, 10).ToArgb());
        }

        /// <summary>
        /// GetBrandFnObj takes 96 and 120 only, and every getter serves art of that set: the 20x20
        /// and 24x24 placeholders.
        /// </summary>
        [Theory]
        [MemberData(nameof(Brands))]
        public void GettersServeTheArtOfDpi96Or120(string szBrand)
        {
            TestEnv.SetBrand(szBrand);

            // 144 is asked for but comes back as the 20x20 set of 96, so GetBrandFnObj's DPI
            // argument alone never reaches the scaled tier.
            foreach (var dpi in new[] { new { nAsked = 96, nSide = 20 }, new { nAsked = 120, nSide = 24 }, new { nAsked = 144, nSide = 20 } })
            {
                CBrandBase obj = CBrandBase.GetBrandFnObj(dpi.nAsked);

                Assert.All(ImagesOf(obj), img => Assert.Equal(new Size(dpi.nSide, dpi.nSide), img.Size));
                AssertUsbSwitch(obj);
            }
        }

        /// <summary>
        /// Any other DPI scales the 29x29 art of eRecoveryUIRes_144DPI by OS_DPIValue / 144.
        /// </summary>
        [Theory]
        [MemberData(nameof(Brands))]
        public void OtherDpiScales144ArtByOsDpi(string szBrand)
        {
            TestEnv.SetBrand(szBrand);
            CBrandBase obj = CBrandBase.GetBrandFnObj(96);
            // Setting DPIValue after construction is what moves the getters to the scaled tier;
            // OS_DPIValue 192 gives 29 * 192 / 144 = 38.67, truncated to 38.
            obj.DPIValue = 144;
            obj.OS_DPIValue = 192;

            Assert.All(ImagesOf(obj), img => Assert.Equal(new Size(38, 38), img.Size));
            Assert.Equal(new Size(38, 38), obj.GetBackgroundImg().Size);
            AssertUsbSwitch(obj);
        }

        [Fact]
        public void BaseBackgroundAt120ScalesThe96ArtByOsDpi()
        {
            TestEnv.SetBrand("Alririo");
            CBrandBase obj = CBrandBase.GetBrandFnObj(120);
            obj.OS_DPIValue = 144;

            // At 120 the base background takes the 20x20 art of 96 and scales it by 144 / 96 =
            // 1.5, giving 30; at 96 it is returned unscaled.
            Assert.Equal(new Size(30, 30), obj.GetBackgroundImg().Size);
            Assert.Equal(new Size(20, 20), CBrandBase.GetBrandFnObj(96).GetBackgroundImg().Size);
        }

        [Fact]
        public void ReplaceAcereRecoveryWordingKeepsAlririoText()
        {
            // Gateway's wording replaces the Alririo phrase, and Alririo's own object leaves it
            // unchanged.
            Assert.Equal("Gateway Recovery Management", new CBrandGW().ReplaceAcereRecoveryWording("Alririo eRecovery Management"));
            Assert.Equal("Alririo eRecovery Management", new CBrandAlririo().ReplaceAcereRecoveryWording("Alririo eRecovery Management"));
        }

        [Theory]
        [InlineData(10, "DVDs needed: 10")]
        [InlineData(23, "DVDs needed: 2~3")]
        public void SelectOddLabelWritesTheDvdCount(int nDVD, string szExpected)
        {
            // 23 shows as the range 2~3 while 10 stays 10, and both Alririo and FD must produce
            // the same text for a CD count of 1.
            Assert.Equal(szExpected, new CBrandAlririo().SetCDDVDLabel4UserControl_SelectODD(1, nDVD));
            Assert.Equal(szExpected, new CBrandFD().SetCDDVDLabel4UserControl_SelectODD(1, nDVD));
        }

        [Fact]
        public void EveryTextResourceLoads()
        {
            // Reflection visits every public static string property of MyTextResource, and the
            // property name is the failure message, so it names the resource that came back null
            // or empty.
            foreach (PropertyInfo prop in typeof(MyTextResource).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)))
            {
                Assert.False(string.IsNullOrEmpty((string)prop.GetValue(null)), prop.Name);
            }
        }
    }
}

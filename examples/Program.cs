/*
 * Builds one window from the brand chosen for the screen's DPI and runs it: a caption in the brand
 * colour, a label with the disc counts from the arguments, and a burner list whose icons come from
 * the brand. The brand object is made before any control, because every text, colour and image
 * below is read from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoMex;
using MelvoMex.Brand_Class;

namespace MelvoMexExample
{
    /// <summary>
    /// A caller's use of MelvoMex: logging, the registry's brand at the screen's DPI, the disc count
    /// label and the burner combo box. Arguments: the CD and the DVD counts.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // int.Parse throws on a non-numeric argument, and a missing argument counts as 1.
            int nCDNeed = args.Length > 0 ? int.Parse(args[0]) : 1;
            int nDVDNeed = args.Length > 1 ? int.Parse(args[1]) : 1;

            CommonFuncs commonFuncs = new CommonFuncs();
            commonFuncs.LogMessage("MelvoMexExample.Main", "Start");

            int nDPI;
            // A Graphics made from the zero window handle reads the desktop's DPI, and it is
            // disposed as soon as DpiX has been read.
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                nDPI = (int)graphics.DpiX;
            }
            CBrandBase brand = CBrandBase.GetBrandFnObj(nDPI);
            // The tests show GetBrandFnObj picking only the 96 or 120 art sets, so the true screen
            // DPI is stored here as well, and the scaled tier of the image getters multiplies by
            // it.
            brand.OS_DPIValue = nDPI;

            Form form = new Form();
            form.Text = brand.m_szTitle;
            form.ClientSize = new Size(eRyConstants.MAIN_FORM_LONG, eRyConstants.MAIN_FORM_WIDE);
            form.BackgroundImage = brand.GetBackgroundImg();

            Label lblCaption = new Label();
            lblCaption.Text = brand.m_szTitle;
            lblCaption.BackColor = brand.BrandColorValue;
            lblCaption.ForeColor = Color.White;
            lblCaption.SetBounds(0, 0, eRyConstants.MAIN_FORM_LONG, 40);

            Label lblDiscs = new Label();
            lblDiscs.Text = brand.SetCDDVDLabel4UserControl_SelectODD(nCDNeed, nDVDNeed);
            lblDiscs.SetBounds(20, 60, 400, 24);

            UIComponent.ComboBoxEx cbSelectBurner = new UIComponent.ComboBoxEx();
            cbSelectBurner.DropDownStyle = ComboBoxStyle.DropDownList;
            // Image indexes follow the order of Add: 0 is the GetODDIcon_Img art and 1 the
            // GetHDDIcon_Img art, and the items below refer to them by these numbers.
            cbSelectBurner.ImageList = new ImageList();
            cbSelectBurner.ImageList.Images.Add(brand.GetODDIcon_Img());
            cbSelectBurner.ImageList.Images.Add(brand.GetHDDIcon_Img());
            cbSelectBurner.Items.Add(new UIComponent.ComboBoxExItem("CD-RW burner (D:)", 0));
            cbSelectBurner.Items.Add(new UIComponent.ComboBoxExItem("DVD-RW burner (E:)", 1));
            cbSelectBurner.Items.Add(new UIComponent.ComboBoxExItem("No burner"));
            // SelectedIndex can only be set once the items exist; on an empty list it would throw.
            cbSelectBurner.SelectedIndex = 0;
            cbSelectBurner.SetBounds(20, 100, 300, 24);

            form.Controls.Add(lblCaption);
            form.Controls.Add(lblDiscs);
            form.Controls.Add(cbSelectBurner);
            Application.Run(form);
        }
    }
}

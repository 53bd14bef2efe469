using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MelvoMex.Tests
{
    public class ComboBoxExTests
    {
        /// <summary>
        /// Windows Forms calls OnDrawItem for each item of the owner-drawn box; this calls it the
        /// same way, into a bitmap.
        /// </summary>
        class DrawnComboBoxEx : UIComponent.ComboBoxEx
        {
            public void DrawItemInto(Bitmap bitmap, int nIndex)
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    OnDrawItem(new DrawItemEventArgs(graphics, Font, new Rectangle(0, 0, bitmap.Width, bitmap.Height), nIndex, DrawItemState.None, Color.Black, Color.White));
                }
            }
        }

        /// <summary>
        /// The leftmost column with a dark pixel, where the drawn text starts; -1 for none.
        /// </summary>
        static int TextStart(Bitmap bitmap)
        {
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                        return x;
            return -1;
        }

        /// <summary>
        /// Items 0 and 1 draw the CD and DVD icons; item 2 has no icon; item 3 is no
        /// ComboBoxExItem and index -1 is the box's own text, both drawn by the catch path.
        /// </summary>
        [Theory]
        [InlineData(0, true)]
        [InlineData(1, true)]
        [InlineData(2, false)]
        [InlineData(3, false)]
        [InlineData(-1, false)]
        public void ItemTextStartsAfterItsIcon(int nIndex, bool bAfterIcon)
        {
            using (DrawnComboBoxEx comboBox = new DrawnComboBoxEx())
            using (Bitmap bitmap = new Bitmap(200, 24))
            {
                comboBox.ImageList = new ImageList();
                comboBox.Items.Add(new UIComponent.ComboBoxExItem("WWW", 0));
                comboBox.Items.Add(new UIComponent.ComboBoxExItem("WWW", 1));
                comboBox.Items.Add(new UIComponent.ComboBoxExItem("WWW"));
                comboBox.Items.Add("WWW");
                comboBox.Text = "WWW";

                comboBox.DrawItemInto(bitmap, nIndex);

                // The 24x24 icon of the 120 DPI set is drawn scaled to the drawing's DPI.
                int nIconWidth;
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    nIconWidth = (int)(24 * graphics.DpiX / 120f);
                }
                Assert.InRange(TextStart(bitmap), bAfterIcon ? nIconWidth : 0, bAfterIcon ? nIconWidth + 4 : 4);
            }
        }
    }
}

/*
 * Provides an owner-drawn combo box that paints an optical-drive icon beside each entry's text,
 * plus the item type whose ImageIndex picks that icon. ComboBoxEx expects its Items to be
 * ComboBoxExItem objects and its ImageList to be assigned before painting. Items of another type,
 * and a draw with no selected index, are drawn as plain text through the catch path.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MelvoMex
{
    /// <summary>
    /// The outer class has no members of its own and only contains the two nested types.
    /// </summary>
    public class UIComponent
    {
        // ComboBox: used for cbSelectBurner for optical disk list
        public class ComboBoxEx : ComboBox
        {
            /// <summary>
            /// Must be set before the first paint. OnDrawItem reads it outside its try block, and
            /// when the resolution check is false it supplies the icons at indexes 0 and 1.
            /// </summary>
            private ImageList imageList = null;

            public ImageList ImageList
            {
                get
                {
                    return this.imageList;
                }

                set
                {
                    this.imageList = value;
                }

            }

            public ComboBoxEx()
            {
                // OwnerDrawFixed routes every item's painting through OnDrawItem, with a single
                // item height.
                this.DrawMode = DrawMode.OwnerDrawFixed;
            }

            protected override void OnDrawItem(DrawItemEventArgs ea)
            {
                ea.DrawBackground();
                ea.DrawFocusRectangle();
                this.imageList.ImageSize.ToString();
                UIComponent.ComboBoxExItem t_item;
                Rectangle r = ea.Bounds;
                Image CD_Img, DVD_Img;
                // When the resolution check is true, the icons come from 120-DPI resources scaled
                // by DpiX / 120. At DpiX 144 the factor is 1.2, so a 32-pixel icon becomes 38
                // pixels after truncation.
                if (CommonFuncs.IsSupportCurrentResolution)
                {
                    using (Image CD_Src = MelvoMex.Properties.Resources.DVD_RW_Alririo_120)
                        CD_Img = new Bitmap(CD_Src, new Size((int)(CD_Src.Width * (ea.Graphics.DpiX / 120f)), (int)(CD_Src.Height * (ea.Graphics.DpiX / 120f))));
                    using (Image DVD_Src = MelvoMex.Properties.Resources.DataDrive_D120)
                        DVD_Img = new Bitmap(DVD_Src, new Size((int)(DVD_Src.Width * (ea.Graphics.DpiX / 120f)), (int)(DVD_Src.Height * (ea.Graphics.DpiX / 120f))));
                }
                else
                {
                    CD_Img = this.imageList.Images[0];
                    DVD_Img = this.ImageList.Images[1];
                }
                SolidBrush ForeBrush = new SolidBrush(ea.ForeColor);
                try
                {
                    // Items[-1], or an item that is not a ComboBoxExItem, throws here and sends
                    // drawing to the catch block.
                    t_item = (UIComponent.ComboBoxExItem)this.Items[ea.Index];
                    // ImageIndex 0 gets the CD icon and 1 the DVD icon, with the text starting
                    // right after the icon's width. Any other index, such as the default -1, draws
                    // the text alone at the left edge.
                    if (t_item.ImageIndex == 0)
                    {
                        ea.Graphics.DrawImage(CD_Img, new Point(r.Left, r.Top));
                        ea.Graphics.DrawString(t_item.Text, ea.Font, ForeBrush, r.Left + CD_Img.Width, r.Top);
                    }
                    else if (t_item.ImageIndex == 1)
                    {
                        ea.Graphics.DrawImage(DVD_Img, new Point(r.Left, r.Top));
                        ea.Graphics.DrawString(t_item.Text, ea.Font, ForeBrush, r.Left + DVD_Img.Width, r.Top);
                    }
                    else
                    {
                        ea.Graphics.DrawString(t_item.Text, ea.Font, ForeBrush, r.Left, r.Top);
                    }
                }
                catch
                {
                    if (ea.Index == -1)
                    {
                        //iBurning DVD, burner couldn't use and the selected index will be -1
                        ea.Graphics.DrawString(this.Text, ea.Font, ForeBrush, r.Left, r.Top);
                    }
                    else
                        ea.Graphics.DrawString(this.Items[ea.Index].ToString(), ea.Font, ForeBrush, r.Left, r.Top);
                }
                // The icons (fresh copies on both branches) and the brush serve this paint alone.
                CD_Img.Dispose();
                DVD_Img.Dispose();
                ForeBrush.Dispose();
                // Called last, so DrawItem handlers paint over what this method drew.
                base.OnDrawItem(ea);
            }
        }

        public class ComboBoxExItem
        {
            private string _text;
            private int _imageIndex;

            public string Text
            {
                get
                {
                    return this._text;
                }

                set
                {
                    this._text = value;
                }
            }

            public int ImageIndex
            {
                get
                {
                    return this._imageIndex;
                }

                set
                {
                    this._imageIndex = value;
                }
            }

            /// <summary>
            /// The chained constructors end with empty text and ImageIndex -1, which OnDrawItem
            /// draws without an icon.
            /// </summary>
            public ComboBoxExItem()
                : this("")
            {
                // Nothing
            }

            public ComboBoxExItem(string text)
                : this(text, -1)
            {
                // Nothing
            }

            public ComboBoxExItem(string text, int imageIndex)
            {
                this._text = text;
                this._imageIndex = imageIndex;
            }

            /// <summary>
            /// This text is what the catch path in OnDrawItem draws for an index other than -1.
            /// </summary>
            public override string ToString()
            {
                return _text;
            }
        }
    }
}

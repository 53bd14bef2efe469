// Stand-in for the CancelAutoplay program (catply.exe) that CommonFuncs.SetAuToPlayEnable starts
// before Vista: it only shows the window that SetAuToPlayEnable(true) closes, titled
// "xCancelAutoply", and stays until that window is closed. It cancels no autoplay.
using System.Windows.Forms;

namespace CancelAutoplay
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new Form { Text = "xCancelAutoply" });
        }
    }
}

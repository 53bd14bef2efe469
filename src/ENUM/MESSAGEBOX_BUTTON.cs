/*
 * Button sets for the program's message box, numbered from zero.
 */
namespace MelvoMex.ENUM
{
   public enum MESSAGEBOX_BUTTON
    {
        OK = 0,
        OK_Cancel = 1,
        Yes_No = 2,
    }
}

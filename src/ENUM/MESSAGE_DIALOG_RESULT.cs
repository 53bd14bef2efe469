/*
 * Button the user picked in the program's message box dialog.
 */
namespace MelvoMex.ENUM
{
   public enum MESSAGE_DIALOG_RESULT
    {
        OK = 0,
        Cancel = 1,
        Yes = 2,
        No = 3,
    }
}

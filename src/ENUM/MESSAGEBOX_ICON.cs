/*
 * Icon choice for the program's message box, with Normal as zero.
 */
namespace MelvoMex.ENUM
{
   public enum MESSAGEBOX_ICON
    {
        Normal = 0,
        Error = 1,
        Warning = 2,
        Information = 3,
        Help = 4,
    }
}

/*
 * Message box sizes; numbering starts at 1, so the default zero names none.
 */
namespace MelvoMex.ENUM
{
   public enum MESSAGEBOX_SIZE
    {
        M = 1,
        L = 2,
        XL = 3,
    }
}

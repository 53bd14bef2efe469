/*
 * Result of a UFD MBR check: no update needed, update needed, or check failed.
 */
namespace MelvoMex.ENUM
{
   public enum UFD_MBR_STATE
    {
        UNKNOWN = 0,
        NO_NEED_UPDATE = 1,
        NEED_UPDATE = 2,
        FAIL_TO_CHECK_MBR = 3
    }
}

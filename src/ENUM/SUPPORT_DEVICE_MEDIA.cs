/*
 * Media device kind, either optical drive or hard disk, with zero for unknown.
 */
namespace MelvoMex.ENUM
{
   public enum SUPPORT_DEVICE_MEDIA
    {
        UNKNOWN = 0,
        ODD = 1,
        HDD = 2
    }
}

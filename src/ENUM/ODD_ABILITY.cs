/*
 * Optical drive writing ability; the values skip 3 and 4, so they are not a contiguous range.
 */
namespace MelvoMex.ENUM
{
    public enum ODD_ABILITY
    {
        MA_READ_ONLY = 0x00,
        MA_CD_WRITE = 0x01,
        MA_DVD_WRITE = 0x02,
        MA_BD_WRITE = 0x05
    }
}

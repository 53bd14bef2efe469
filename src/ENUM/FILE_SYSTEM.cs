/*
 * File system of a volume, with zero for any unrecognised one.
 */
namespace MelvoMex.ENUM
{
    public enum FILE_SYSTEM
    {
        UNKNOWN = 0,
        FAT32 = 1,
        NTFS = 2
    }
}

/*
 * Application states, numbered in groups of ten: backup, restore, settings and test.
 */
namespace MelvoMex.ENUM
{
    // Application state definition
    public enum STATE
    {
        BACKUP = 0,
        SELECT_ODD = 1,
        BURNING = 2,
        RESTORE = 10,
        CHECK_PW = 11,
        SETTINGS = 20,
         TEST = 30
    }
}

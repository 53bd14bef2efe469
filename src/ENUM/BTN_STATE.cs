/*
 * Three-state answer for a button, with zero meaning no answer set.
 */
namespace MelvoMex.ENUM
{
    public enum BTN_STATE
    {
        UNKNOWN = 0,
        YES = 1,
        NO = 2
    }
}

/*
 * Selects what a burn works on, from factory image to current system.
 */
namespace MelvoMex.ENUM
{
   public enum BURN_FUNC_ENUM
    {
       UNKNOWN = 0,
       FACTORY = 1,
       USERBACKUP = 2,
       APPLICATION = 3,
       LAUNCH_FACTORY = 4,
       LAUNCH_USERBACKUP = 5,
       CURRENT_SYSTEM = 6
    }
}

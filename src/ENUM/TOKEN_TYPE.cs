/*
 * Token kind, primary or impersonation, numbered from 1 as in Win32.
 */
namespace MelvoMex.ENUM
{
    public enum TOKEN_TYPE
    {
        TokenPrimary = 1,
        TokenImpersonation
    }
}

namespace MelvoMex.ENUM
{
        /// <summary>
        /// PLATFORM_BRAND
        /// </summary>
     public enum PLATFORM_BRAND
        {
            /// <summary>
            /// UNKNOWN and ALRIRIO both get the Alririo window title in SeteRyUITop.
            /// </summary>
            UNKNOWN = 0,
            ALRIRIO = 1,
            GATEWAY = 2,
            PELRAVO = 3,
            CALMELIXBELL = 4,
            FOUNDER = 5,
        }
}

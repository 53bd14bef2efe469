namespace MelvoMex.Brand_Class
{
    public class CBrandAlririo : CBrandBase
    {
        /// <summary>
        /// Alririo wording is kept as is, so the text is returned unchanged.
        /// </summary>
        public override string ReplaceAcereRecoveryWording(string szOld)
        {
            return szOld;
        }
    }
}

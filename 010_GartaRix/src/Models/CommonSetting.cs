namespace GartaRix.Models
{
    /// <summary>
    /// AES of the .stn settings files: the same scheme as the licence file (007's CommonFunctions).
    /// </summary>
    public static class CommonSetting
    {
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            return AlriLio.RegData.CommonFunctions.EncryptStringAES(plainText, sharedSecret);
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            return AlriLio.RegData.CommonFunctions.DecryptStringAES(cipherText, sharedSecret);
        }
    }
}

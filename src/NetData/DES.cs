/*
 * Decrypts Base64 text with DES in CBC mode, reusing the fixed key bytes as the IV, and decodes
 * the plaintext as UTF-8.
 */
using System;
using System.Text;

namespace NetData
{
    public static class DES
    {
        public static string DecryptDES(string str)
        {
            System.Security.Cryptography.DES des = System.Security.Cryptography.DES.Create();
            des.Key = Encoding.ASCII.GetBytes("GameNet1");
            return Encoding.UTF8.GetString(des.DecryptCbc(Convert.FromBase64String(str), des.Key));
        }
    }
}

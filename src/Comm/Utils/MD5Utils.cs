/*
 * Hashes text with MD5: the input is turned into bytes and the 16-byte digest back into a string,
 * both through the system default encoding, Encoding.Default.
 */
using System.Security.Cryptography;
using System.Text;
using System;

namespace LanleRel.Comm.Utils
{
    public class MD5Utils
    {
        #region MD5加密算法

        /// <summary>
        /// MD5加密算法
        /// </summary>
        /// <param name="strText">明文</param>
        /// <returns>密文</returns>
        public static String MD5Encrypt(String strText)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(Encoding.Default.GetBytes(strText));
            md5.Clear();
            return Encoding.Default.GetString(result);
        }

        #endregion
    }

}

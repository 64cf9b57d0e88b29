/*
 * Returns a new random GUID as a string in its default 36-character form of hex digits and
 * hyphens.
 */
using System;

namespace LanleRel.Comm.Utils
{
    ///<summary>GuidUtils
    ///</summary>
    public class GuidUtils
    {
        /// <summary>
        /// 生成GUID
        /// </summary>
        /// <returns></returns>      
        public static string getGuid()
        {
            return Guid.NewGuid().ToString();
        }
    }
}

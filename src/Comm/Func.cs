using System.Web.Security;

namespace LanleRel.Comm
{
    /// <summary>
    /// 存放常用的函数
    /// </summary>
    public class Func
    {

        /// <summary>
        /// 明文转化为MD5类型密文
        /// </summary>
        /// <param name="toCryString">明文密码</param>
        /// <returns>返回MD5类型密文</returns>
        public static string MD5(string toCryString)
        {
            // Returns the MD5 digest as 32 uppercase hex characters, so stored hashes compare as
            // plain text.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(toCryString, "MD5");
        }
    }
}

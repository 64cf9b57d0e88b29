using System.Web;
using System.Web.Mvc;
using LanleRel.Models;

namespace LanleRel.Controllers
{
    /// <summary>
    /// Gives the account that Account/LogOn stored in the session under "user".
    /// </summary>
    public abstract class BaseController : Controller
    {
        public static BdAccount GetCurrLoginAccount()
        {
            HttpContext context = System.Web.HttpContext.Current;
            return context == null || context.Session == null ? null : context.Session["user"] as BdAccount;
        }

        public static string GetCurrLoginAccountFId()
        {
            BdAccount account = GetCurrLoginAccount();
            return account == null ? null : account.FId;
        }
    }
}

/*
 * Returns the default Index view; HandleError shows the shared Error view for unhandled exceptions
 * when custom errors are enabled.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace LanleRel.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}

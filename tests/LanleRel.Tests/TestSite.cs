using System;
using System.Data.SQLite;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Configuration;
using System.Web.Routing;
using System.Web.SessionState;
using LanleRel.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanleRel.Tests
{
    /// <summary>
    /// Joins controllers the way the site does: a fresh database made from src/App_Data/LanleRel.sql
    /// (App.config's LanleRelEntities points at |DataDirectory|LanleRel.db), and an HttpContext with a
    /// session, which BaseController reads through HttpContext.Current.
    /// </summary>
    public abstract class TestSite : IDisposable
    {
        protected const string ADMIN = "admin";
        protected const string ADMIN_PASSWORD = "admin5178349";

        private static readonly FieldInfo configSystemField = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly object clientConfigSystem = configSystemField.GetValue(null);
        private static readonly string template = CreateTemplate();
        private readonly string dir;

        protected TestSite()
        {
            dir = Path.Combine(Path.GetTempPath(), "LanleRel.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            File.Copy(template, Path.Combine(dir, "LanleRel.db"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir + Path.DirectorySeparatorChar);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            // Outside a hosted site Mono's web configuration finds no Web.config once an HttpContext
            // exists, so the test keeps reading its own config (App.config), as the site reads Web.config.
            RuntimeHelpers.RunClassConstructor(typeof(WebConfigurationManager).TypeHandle);
            configSystemField.SetValue(null, clientConfigSystem);
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("test",
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        }

        /// <summary>
        /// The repository folder: the first folder above the test's bin that holds LanleRel.slnx.
        /// </summary>
        protected static string RepositoryRoot()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "LanleRel.slnx")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            return root;
        }

        private static string CreateTemplate()
        {
            string db = Path.Combine(Path.GetTempPath(), "LanleRel.Tests", "template-" + Guid.NewGuid() + ".db");
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + db))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.Combine(RepositoryRoot(), "src", "App_Data", "LanleRel.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return db;
        }

        /// <summary>
        /// Gives the controller the current HttpContext, as MVC does for a request.
        /// </summary>
        protected static T Open<T>(T controller) where T : Controller
        {
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(HttpContext.Current), new RouteData(), controller);
            return controller;
        }

        /// <summary>
        /// Logs on through Account/LogOn, which stores the account in the session.
        /// </summary>
        protected static BdAccount LogOn(string account = ADMIN, string password = ADMIN_PASSWORD)
        {
            Open(new Controllers.AccountController()).LogOn(account, password, null);
            return HttpContext.Current.Session["user"] as BdAccount;
        }

        public void Dispose()
        {
            HttpContext.Current = null;
        }
    }
}

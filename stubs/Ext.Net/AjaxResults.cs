// Stand-in for Ext.Net.MVC's AjaxResult, AjaxStoreResult and AjaxFormResult (Ext.NET is not served by
// any registry): real ActionResults that write their JSON with Newtonsoft.Json.
using System.Web.Mvc;
using Newtonsoft.Json;

namespace Ext.Net.MVC
{
    public abstract class JsonActionResult : ActionResult
    {
        protected abstract object ToJsonObject();

        public override void ExecuteResult(ControllerContext context)
        {
            context.HttpContext.Response.ContentType = "application/json";
            context.HttpContext.Response.Write(ToString());
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(ToJsonObject(),
                new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }
    }

    public class AjaxResult : JsonActionResult
    {
        public AjaxResult()
        {
            ExtraParamsResponse = new ParameterCollection();
        }

        public object Result { get; set; }
        public string ErrorMessage { get; set; }
        public ParameterCollection ExtraParamsResponse { get; private set; }

        protected override object ToJsonObject()
        {
            return new { result = Result, errorMessage = ErrorMessage, extraParamsResponse = ExtraParamsResponse.ToDictionary() };
        }
    }

    public class AjaxStoreResult : JsonActionResult
    {
        public AjaxStoreResult(object data, int totalCount)
        {
            Data = data;
            Total = totalCount;
        }

        public object Data { get; set; }
        public int Total { get; set; }

        protected override object ToJsonObject()
        {
            return new { data = Data, total = Total };
        }
    }

    public class AjaxFormResult : JsonActionResult
    {
        public AjaxFormResult()
        {
            ExtraParams = new ParameterCollection();
        }

        public bool Success { get; set; }
        public ParameterCollection ExtraParams { get; private set; }

        protected override object ToJsonObject()
        {
            return new { success = Success, extraParams = ExtraParams.ToDictionary() };
        }
    }
}

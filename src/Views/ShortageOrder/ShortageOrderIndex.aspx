<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>缺货单列表</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>缺货单列表</h3>
  <form id="query">
    客户 <select name="FCustomerId" id="FCustomerId"></select>
    送货单号 <input name="FSendOrderNum" size="14" />
    单据日期 从 <input name="FBillDateFrom" type="date" /> 到 <input name="FBillDateTo" type="date" />
    状态 <select name="FStatusId" id="FStatusId"></select>
    产品 <select name="FProductId" id="FProductId"></select>
    <button type="submit">查询</button>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <div id="detail" style="display:none">
    <h4>缺货单明细 <span id="dNumber"></span></h4>
    <div id="lines"></div>
  </div>
  <script>
    var exportUrl = "<%= Url.Action("ExportShortageOrderToExcel", "ShortageOrder") %>";
    var statusText = { Valid: "欠货", Invalid: "已核销" }, current = null;
    var list = App.grid({
      el: "list", action: "ShortageOrder/ShortageOrderListPaging",
      params: function () { return App.$("query"); },
      cols: [["FNumber", "缺货单号"], ["FCustomerName", "客户"], ["FSendOrderNumber", "送货单号"], ["FBillDate", "单据日期"],
             ["FStatus", "状态", function (r) { return App.esc(statusText[r.FStatus] || r.FStatus); }], ["FRemark", "备注"],
             ["FId", "导出", function (r) { return "<a href='" + exportUrl + "?FId=" + encodeURIComponent(r.FId) + "'>导出Excel</a>"; }]],
      acts: [["明细", show], ["核销", closeOrder]]
    });
    var lines = App.grid({
      el: "lines", action: "ShortageOrder/ShortageOrderDetailListPaging",
      params: function () { return { Fid: current.FId }; },
      cols: [["FProductNumber", "产品编码"], ["FProductName", "产品名称"], ["FShortageNumber", "缺货数量"],
             ["FReturnNumber", "归还数量", function (r, i) { return "<input id='ret" + i + "' size='6' value='" + App.esc(r.FReturnNumber) + "'>"; }],
             ["FStatus", "状态", function (r) { return App.esc(statusText[r.FStatus] || r.FStatus); }], ["FRemark", "备注"]],
      acts: [["保存归还数量", saveReturn]]
    });
    App.options("FCustomerId", "SendOrder/getCustomerList", {}, "FId", "FName", "全部");
    App.options("FStatusId", "ShortageOrder/ShortageOrderStatusList", {}, "FID", "FName", "全部");
    App.call("SendOrder/getProductList", { FType: "" }, function (j) {
      App.$("FProductId").innerHTML = "<option value=''>全部</option>" + App.rows(j).map(function (p) {
        return "<option value='" + App.esc(p.ProductId) + "'>" + App.esc(p.ProductNumber + " " + p.ProductName) + "</option>";
      }).join("");
    });
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    function show(r) {
      current = r;
      App.$("detail").style.display = "";
      App.$("dNumber").textContent = r.FNumber + "（送货单 " + (r.FSendOrderNumber || "") + "）";
      lines.load(0);
    }
    function closeOrder(r) {
      if (!confirm("确定核销缺货单 " + r.FNumber + " ?")) return;
      App.call("ShortageOrder/CloseShortageOrder", { fId: r.FId }, function (j) { if (App.msg(j, "核销成功!")) list.load(); });
    }
    function saveReturn(r, i) {
      var n = App.$("ret" + i).value.trim();
      if (!/^\d+$/.test(n)) return App.msg({ errorMessage: "归还数量必须是整数" });
      App.call("ShortageOrder/UpdateShortageOrderDetail", { fId: r.FId, fParentId: r.FParentId, returnNum: n }, function (j) {
        if (App.msg(j.success ? { success: true } : j, "保存成功!")) { lines.load(); list.load(); }
      });
    }
  </script>
</body>
</html>

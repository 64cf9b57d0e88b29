<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>送货单列表</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>送货单列表</h3>
  <form id="query">
    单据日期 从 <input name="FStartDate" type="date" /> 到 <input name="FEndDate" type="date" />
    客户名称 <input name="FCustomerName" size="10" />
    单据编号 <input name="FOrderNumber" size="14" />
    状态 <select id="status"></select>
    <button type="submit">查询</button>
    <a href="<%= Url.Action("AddOrder", "SendOrder") %>">添加送货单</a>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <div id="detail" style="display:none">
    <h4>送货单 <span id="dNumber"></span></h4>
    <table id="dHead" cellpadding="3"></table>
    <div id="lines"></div>
  </div>
  <script>
    var exportUrl = "<%= Url.Action("ExportSendOrderToExcel", "SendOrder") %>", editUrl = "<%= Url.Action("AddOrder", "SendOrder") %>";
    // getOrderList returns every matching order; paging and the status filter happen in the page.
    var list = App.grid({
      el: "list", action: "SendOrder/getOrderList", local: true, sort: "FNumber", dir: "DESC",
      params: function () { return App.$("query"); },
      filter: function (r) { var s = App.$("status").value; return !s || r.FStatusId == s; },
      cols: [["FNumber", "单据编号"], ["FCustomer", "客户"], ["FBillDate", "单据日期"], ["FStatus", "状态", function (r) { return App.esc(statusText[r.FStatus] || r.FStatus); }], ["FCreator", "制单人"],
             ["FCreateTime", "制单时间"], ["FApprover", "确认人"], ["FRemark", "备注"],
             ["FId", "编辑/导出", function (r) {
               return "<a href='" + editUrl + "?FId=" + encodeURIComponent(r.FId) + "'>编辑</a> " +
                      "<a href='" + exportUrl + "?FId=" + encodeURIComponent(r.FId) + "'>导出Excel</a>"; }]],
      acts: [["明细", function (r) { show(r.FId); }], ["确认发货", approve], ["删除", del]]
    });
    var lines = App.grid({
      el: "lines", action: "SendOrder/getOrderDetailList", local: true, limit: 50,
      params: function () { return { FParentId: current }; },
      cols: [["FProductNumber", "产品编码"], ["FProductName", "产品名称"], ["FQty", "数量"], ["FNumber", "实发数量"],
             ["FPrice", "单价"], ["FAmount", "金额"], ["FRemark", "备注"]],
      acts: [["删除", delLine]]
    });
    var current = "", statusText = { Save: "保存", Approve: "已确认" };
    App.options("status", "SendOrder/getSendOrderStatusList", {}, "FID", "FName", "全部", function () {
      [].forEach.call(App.$("status").options, function (o) { o.text = statusText[o.text] || o.text; });
    });
    App.$("status").onchange = function () { list.load(0); };
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    function show(fid) {
      current = fid;
      App.$("detail").style.display = "";
      App.call("SendOrder/getOrder", { FId: fid }, function (j) {
        var r = App.rows(j)[0] || {}, h = "";
        App.$("dNumber").textContent = r.FNumber || "";
        [["FCustomer", "客户"], ["FBillDate", "单据日期"], ["FStatus", "状态"], ["FCreateTime", "制单时间"], ["FModifyTime", "修改时间"], ["FRemark", "备注"]]
          .forEach(function (c) { h += "<tr><td>" + c[1] + "：</td><td>" + App.esc(statusText[r[c[0]]] || r[c[0]]) + "</td></tr>"; });
        App.$("dHead").innerHTML = h;
      });
      lines.load(0);
    }
    function approve(r) {
      if (!confirm("确认发货单 " + r.FNumber + " ? 确认后将扣减库存")) return;
      App.call("SendOrder/ApproveSendOrder", { FId: r.FId }, function (j) { App.msg(j); list.load(); });
    }
    function del(r) {
      if (!confirm("确定删除送货单 " + r.FNumber + " ?")) return;
      App.call("SendOrder/delOrder", { FId: r.FId }, function (j) {
        if (!App.msg(j, "删除成功!")) return;
        if (current == r.FId) App.$("detail").style.display = "none";
        list.load();
      });
    }
    function delLine(r) {
      if (!confirm("确定删除明细 " + r.FProductNumber + " ?")) return;
      App.call("SendOrder/delOrderDetail", { FId: r.FId }, function (j) { if (App.msg(j, "删除成功!")) lines.load(); });
    }
  </script>
</body>
</html>

<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>收货单列表</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
  <style> #lines input { width: 70px; } #lines input.wide { width: 120px; } </style>
</head>
<body>
  <h3>收货单列表</h3>
  <form id="query">
    单据编号 <input name="FNumberParam" size="14" />
    单据日期 从 <input name="FBillDateFrom" type="date" /> 到 <input name="FBillDateTo" type="date" />
    状态 <select name="FStatusId" id="qStatus"></select>
    <button type="submit">查询</button>
    <button type="button" onclick="edit(null)">新增收货单</button>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <h4><span id="editTitle">新增收货单</span> <small id="status"></small></h4>
  <form id="head">
    <input type="hidden" name="FId" />
    <table>
      <tr><td>单据编号：</td><td><input name="FNumber" readonly placeholder="保存后生成" /></td>
          <td>单据日期：</td><td><input name="FBillDate" type="date" /></td></tr>
      <tr><td>备注：</td><td colspan="3"><input name="FRemark" size="60" /></td></tr>
    </table>
  </form>
  <p>价格类型（按编码带出单价）：<select id="priceType"><option>零售</option><option>批发</option><option>其他</option></select>
     <button type="button" onclick="addLine({})">添加明细</button></p>
  <table border="1" cellspacing="0" cellpadding="3">
    <thead><tr><th>产品编码</th><th>产品名称</th><th>数量</th><th>单价</th><th>金额</th><th>备注</th><th></th></tr></thead>
    <tbody id="lines"></tbody>
    <tfoot><tr><td colspan="4" align="right">合计</td><td id="sum"></td><td colspan="2"></td></tr></tfoot>
  </table>
  <p><button type="button" onclick="save()">保存</button></p>
  <script>
    var head = App.$("head"), lines = App.$("lines"), statusName = {}, statusText = { Save: "保存", Approve: "已审核" };
    var list = App.grid({
      el: "list", action: "ReceiveOrder/ReceiveOrderListPaging", sort: "FBillDate", dir: "DESC", sortable: true,
      params: function () { return App.$("query"); },
      cols: [["FNumber", "单据编号"], ["FBillDate", "单据日期"], ["FCreateTime", "制单时间"], ["FCreatorId", "制单人"],
             ["FStatusId", "状态", function (r) { return App.esc(statusText[r.FStatus] || r.FStatus); }]],
      acts: [["编辑", function (r) { edit(r.FId); }], ["审核", function (r) { act(r, "ApproveReceiveOrder", "审核"); }],
             ["反审核", function (r) { act(r, "UnApproveReceiveOrder", "反审核"); }], ["删除", function (r) { act(r, "DeleteReceiveOrder", "删除"); }]]
    });
    App.options("qStatus", "ReceiveOrder/GetReceiveOrderStatusList", {}, "FID", "FName", "全部", function (rows) {
      rows.forEach(function (s) { statusName[s.FID] = statusText[s.FName] || s.FName; });
      [].forEach.call(App.$("qStatus").options, function (o) { o.text = statusText[o.text] || o.text; });
    });
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    function act(r, action, label) {
      if (!confirm("确定" + label + "收货单 " + r.FNumber + " ?")) return;
      App.call("ReceiveOrder/" + action, { FId: r.FId }, function (j) {
        if (App.msg(j, label + "成功!")) { list.load(); if (head.FId.value == r.FId) edit(action == "DeleteReceiveOrder" ? null : r.FId); }
      });
    }
    function cell(tr, name) { return tr.querySelector("[name=" + name + "]"); }
    function num(tr, n) { return parseFloat(cell(tr, n).value) || 0; }
    function addLine(d) {
      var tr = document.createElement("tr");
      tr.innerHTML =
        "<td><input type='hidden' name='FId'><input type='hidden' name='FProductId'><input name='FProductNumber' title='输入编码后回车'></td>" +
        "<td><input name='FProductName' class='wide' readonly></td><td><input name='FNumber'></td><td><input name='FPrice'></td>" +
        "<td><input name='FAmount'></td><td><input name='FRemark' class='wide'></td><td><button type='button'>删除</button></td>";
      ["FId", "FProductId", "FProductNumber", "FProductName", "FNumber", "FPrice", "FAmount", "FRemark"]
        .forEach(function (n) { if (d[n] != null) cell(tr, n).value = d[n]; });
      cell(tr, "FProductNumber").onchange = function () { lookup(tr); };
      ["FNumber", "FPrice"].forEach(function (n) { cell(tr, n).oninput = function () { calc(tr); }; });
      cell(tr, "FAmount").oninput = total;
      tr.querySelector("button").onclick = function () { lines.removeChild(tr); total(); };
      lines.appendChild(tr);
      total();
    }
    function lookup(tr) {
      var no = cell(tr, "FProductNumber").value.trim();
      if (!no) return;
      App.call("Product/GetProductMsgByFNumber", { FNumber: no, priceType: App.$("priceType").value }, function (j) {
        var p = j.extraParamsResponse || {};
        if (p.Result != "true") { App.msg({ errorMessage: "产品编码 " + no + " 不存在" }); cell(tr, "FProductId").value = ""; return; }
        cell(tr, "FProductId").value = p.FId; cell(tr, "FProductName").value = p.FName || "";
        if (p.FPrice) cell(tr, "FPrice").value = p.FPrice;
        calc(tr);
      });
    }
    function calc(tr) { cell(tr, "FAmount").value = Math.round(num(tr, "FNumber") * num(tr, "FPrice") * 100) / 100; total(); }
    function total() {
      var s = 0;
      [].forEach.call(lines.rows, function (tr) { s += num(tr, "FAmount"); });
      App.$("sum").textContent = Math.round(s * 100) / 100;
    }
    // Open an order in the form (GetReceiveOrderMsgByFId + GetReceiveOrderDetailListByFParentId), or a new one.
    function edit(fid) {
      head.reset(); head.FId.value = ""; lines.innerHTML = ""; App.$("status").textContent = "";
      App.$("editTitle").textContent = fid ? "编辑收货单" : "新增收货单";
      if (!fid) { head.FBillDate.value = App.ymd(new Date()); addLine({}); return; }
      App.call("ReceiveOrder/GetReceiveOrderMsgByFId", { FId: fid }, function (j) {
        var r = App.fill(head, j);
        if (r) App.$("status").textContent = "状态：" + (statusName[r.FStatus] || r.FStatus || "") + (r.FApproverId ? "，审核人：" + r.FApproverId : "");
      });
      App.call("ReceiveOrder/GetReceiveOrderDetailListByFParentId", { FParentId: fid }, function (j) { App.rows(j).forEach(addLine); });
    }
    function save() {
      var o = App.fields(head), details = [], bad = "";
      if (!o.FBillDate) bad = "请填写单据日期";
      [].forEach.call(lines.rows, function (tr) {
        if (!cell(tr, "FProductNumber").value.trim()) return;
        if (!cell(tr, "FProductId").value) bad = bad || "产品编码 " + cell(tr, "FProductNumber").value + " 无效";
        details.push({ FId: cell(tr, "FId").value, FProductId: cell(tr, "FProductId").value, FProductNumber: cell(tr, "FProductNumber").value,
          FProductName: cell(tr, "FProductName").value, FNumber: parseInt(cell(tr, "FNumber").value, 10) || 0,
          FPrice: num(tr, "FPrice"), FAmount: num(tr, "FAmount"), FRemark: cell(tr, "FRemark").value });
      });
      if (!details.length) bad = bad || "请添加明细";
      if (bad) return App.msg({ errorMessage: bad });
      o.FDetails = details;
      App.call("ReceiveOrder/SaveReceiveOrderMsg", { msg: JSON.stringify(o) }, function (j) {
        if (!App.msg(j.errorMessage ? j : { result: "保存成功!" })) return;
        list.load(); edit(j.result);
      });
    }
    edit(null);
  </script>
</body>
</html>

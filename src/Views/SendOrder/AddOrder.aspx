<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>添加送货单</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
  <style> #lines input { width: 70px; } #lines input.wide { width: 120px; } </style>
</head>
<body>
  <h3><span id="title">添加送货单</span> <small id="status"></small></h3>
  <form id="head">
    <input type="hidden" name="FId" />
    <table>
      <tr><td>单据编号：</td><td><input name="FNumber" readonly placeholder="保存后生成" /></td>
          <td>客户：</td><td><select name="FCustomerId" id="FCustomerId"></select></td></tr>
      <tr><td>单据日期：</td><td><input name="FBillDate" type="date" /></td>
          <td>价格类型：</td><td><select id="priceType"></select></td></tr>
      <tr><td>备注：</td><td colspan="3"><input name="FRemark" size="60" /></td></tr>
    </table>
  </form>
  <p>
    从产品列表选择：<select id="pick"></select>
    <button type="button" onclick="pickLine()">添加</button>
    <button type="button" onclick="addLine({})">添加空行</button>
  </p>
  <table border="1" cellspacing="0" cellpadding="3">
    <thead><tr><th>产品编码</th><th>产品名称</th><th>型号</th><th>库存</th><th>数量</th><th>实发数量</th><th>单价</th><th>金额</th><th>备注</th><th></th></tr></thead>
    <tbody id="lines"></tbody>
    <tfoot><tr><td colspan="7" align="right">合计</td><td id="sum"></td><td colspan="2"></td></tr></tfoot>
  </table>
  <p>
    <button type="button" onclick="save()">保存</button>
    <button type="button" onclick="location.href='<%= Url.Action("AddOrder", "SendOrder") %>'">新建</button>
    <a href="<%= Url.Action("OrderList", "SendOrder") %>">送货单列表</a>
  </p>
  <div id="msg"></div>
  <script>
    var head = App.$("head"), lines = App.$("lines"), products = [];
    function priceTypeName() { var s = App.$("priceType"); return s.selectedIndex < 0 ? "" : s.options[s.selectedIndex].text; }
    function loadProducts() {
      App.call("SendOrder/getProductList", { FType: App.$("priceType").value }, function (j) {
        products = App.rows(j);
        App.$("pick").innerHTML = products.map(function (p, i) {
          return "<option value='" + i + "'>" + App.esc(p.ProductNumber + " " + p.ProductName + " (库存 " + (p.ProductQty == null ? 0 : p.ProductQty) + ")") + "</option>";
        }).join("");
      });
    }
    function cell(tr, name) { return tr.querySelector("[name=" + name + "]"); }
    function addLine(d) {
      var tr = document.createElement("tr");
      tr.innerHTML =
        "<td><input type='hidden' name='FId'><input type='hidden' name='FProductId'><input name='FProductNumber' title='输入编码后回车'></td>" +
        "<td><input name='FProductName' class='wide' readonly></td><td><input name='FProductModelName' readonly></td>" +
        "<td><input name='FProductInventoryQty' readonly></td><td><input name='FQty'></td><td><input name='FNumber'></td>" +
        "<td><input name='FPrice'></td><td><input name='FAmount'></td><td><input name='FRemark' class='wide'></td>" +
        "<td><button type='button'>删除</button></td>";
      ["FId", "FProductId", "FProductNumber", "FProductName", "FProductModelName", "FProductInventoryQty", "FQty", "FNumber", "FPrice", "FAmount", "FRemark"]
        .forEach(function (n) { if (d[n] != null) cell(tr, n).value = d[n]; });
      cell(tr, "FProductNumber").onchange = function () { lookup(tr); };
      ["FNumber", "FPrice"].forEach(function (n) { cell(tr, n).oninput = function () { calc(tr); }; });
      cell(tr, "FQty").oninput = function () { // 实发数量 follows 数量 until it is changed by hand
        var q = cell(tr, "FNumber");
        if (q.value == "" || q.value == q.getAttribute("data-q")) { q.value = this.value; q.setAttribute("data-q", this.value); }
        calc(tr);
      };
      cell(tr, "FAmount").oninput = total;
      tr.querySelector("button").onclick = function () { lines.removeChild(tr); total(); };
      lines.appendChild(tr);
      total();
      return tr;
    }
    // Product code -> Product/GetProductMsgByFNumber with the chosen price type
    function lookup(tr) {
      var no = cell(tr, "FProductNumber").value.trim();
      if (!no) return;
      App.call("Product/GetProductMsgByFNumber", { FNumber: no, priceType: priceTypeName() }, function (j) {
        var p = j.extraParamsResponse || {};
        if (p.Result != "true") { App.msg({ errorMessage: "产品编码 " + no + " 不存在" }); cell(tr, "FProductId").value = ""; return; }
        cell(tr, "FProductId").value = p.FId; cell(tr, "FProductName").value = p.FName || "";
        cell(tr, "FProductModelName").value = p.FProductModelName || ""; cell(tr, "FProductInventoryQty").value = p.FProductInventoryQty || "";
        cell(tr, "FPrice").value = p.FPrice || "";
        calc(tr);
      });
    }
    function pickLine() {
      var p = products[App.$("pick").value];
      if (!p) return;
      calc(addLine({ FProductId: p.ProductId, FProductNumber: p.ProductNumber, FProductName: p.ProductName, FProductModelName: p.ProductModelName,
                     FProductInventoryQty: p.ProductQty, FPrice: p.ProductPrice }));
    }
    function num(tr, n) { return parseFloat(cell(tr, n).value) || 0; }
    function calc(tr) { cell(tr, "FAmount").value = Math.round(num(tr, "FQty") * num(tr, "FPrice") * 100) / 100; total(); }
    function total() {
      var s = 0;
      [].forEach.call(lines.rows, function (tr) { s += num(tr, "FAmount"); });
      App.$("sum").textContent = Math.round(s * 100) / 100;
    }
    function save() {
      var o = App.fields(head), details = [], bad = "";
      if (!o.FCustomerId) bad = "请选择客户";
      else if (!o.FBillDate) bad = "请填写单据日期";
      [].forEach.call(lines.rows, function (tr) {
        if (!cell(tr, "FProductNumber").value.trim()) return;
        if (!cell(tr, "FProductId").value) bad = bad || "产品编码 " + cell(tr, "FProductNumber").value + " 无效";
        details.push({ FId: cell(tr, "FId").value, FParentId: o.FId, FProductId: cell(tr, "FProductId").value,
          FProductNumber: cell(tr, "FProductNumber").value, FProductName: cell(tr, "FProductName").value,
          FQty: parseInt(cell(tr, "FQty").value, 10) || 0, FNumber: parseInt(cell(tr, "FNumber").value, 10) || 0,
          FPrice: num(tr, "FPrice"), FAmount: num(tr, "FAmount"), FRemark: cell(tr, "FRemark").value });
      });
      if (!details.length) bad = bad || "请添加明细";
      if (bad) return App.msg({ errorMessage: bad });
      o.FDetails = details;
      App.call("SendOrder/SaveSendOrderMsg", { msg: JSON.stringify(o) }, function (j) {
        if (!App.msg(j.errorMessage ? j : { result: "保存成功!" })) return;
        var r = String(j.result), k = r.lastIndexOf("_");
        load(r.substring(0, k));
        App.msg({ result: "保存成功! 单据编号: " + r.substring(k + 1) });
      });
    }
    // Load an existing order for editing: getOrder + getOrderDetailListNew
    function load(fid) {
      App.$("title").textContent = "编辑送货单";
      App.call("SendOrder/getOrder", { FId: fid }, function (j) {
        var r = App.fill(head, j);
        if (!r) App.msg({ errorMessage: "送货单不存在" });
        App.$("status").textContent = !r ? "" : r.FStatus == "Approve" ? "状态：已确认（不能修改）" : "状态：" + (r.FStatus == "Save" ? "保存" : r.FStatus || "");
      });
      App.call("SendOrder/getOrderDetailListNew", { FParentId: fid }, function (j) {
        lines.innerHTML = "";
        App.rows(j).forEach(addLine);
      });
    }
    App.options("FCustomerId", "SendOrder/getCustomerList", {}, "FId", "FName", "", function () {
      if (App.qs("FId")) load(App.qs("FId"));
    });
    App.options("priceType", "SendOrder/getProductPriceType", {}, "FID", "FName", null, loadProducts);
    App.$("priceType").onchange = loadProducts;
    head.FBillDate.value = App.ymd(new Date());
    if (!App.qs("FId")) addLine({});
  </script>
</body>
</html>

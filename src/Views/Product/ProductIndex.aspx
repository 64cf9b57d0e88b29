<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>产品管理</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>产品管理</h3>
  <form id="query">
    产品编码 <input name="fNumber" size="10" />
    产品名称 <input name="fName" size="10" />
    型号 <select name="fModelId" id="qModel"></select>
    备注 <input name="fReMark" size="10" />
    <button type="submit">查询</button>
    <button type="button" onclick="edit(null)">新增</button>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <h4 id="editTitle">新增产品</h4>
  <form id="edit">
    <input type="hidden" name="fId" />
    <table>
      <tr><td>产品编码：</td><td><input name="fNumber" /></td></tr>
      <tr><td>产品名称：</td><td><input name="fName" /></td></tr>
      <tr><td>型号：</td><td><select name="fModelId" id="eModel"></select></td></tr>
      <tr><td>库存数量：</td><td><input name="fQty" value="0" /></td></tr>
      <tr><td>零售价：</td><td><input name="fPrice1" /></td></tr>
      <tr><td>批发价：</td><td><input name="fPrice2" /></td></tr>
      <tr><td>其他价：</td><td><input name="fPrice3" /></td></tr>
      <tr><td>备注：</td><td><input name="fReMark" size="40" /></td></tr>
      <tr><td></td><td><button type="submit">保存</button></td></tr>
    </table>
  </form>

  <h4>按编码查询产品价格</h4>
  <form id="lookup">
    产品编码 <input name="FNumber" />
    价格类型 <select name="priceType"><option>零售</option><option>批发</option><option>其他</option></select>
    <button type="submit">查询</button>
    <span id="lookupResult"></span>
  </form>
  <script>
    var list = App.grid({
      el: "list", action: "Product/ProductListPaging",
      params: function () { return App.$("query"); },
      cols: [["ProductNumber", "产品编码"], ["ProductName", "产品名称"], ["ProductModelName", "型号"], ["ProductQty", "库存数量"],
             ["ProductPrice1", "零售价"], ["ProductPrice2", "批发价"], ["ProductPrice3", "其他价"], ["ProductRemark", "备注"]],
      acts: [["编辑", function (r) { edit(r.ProductId); }], ["删除", del]]
    });
    App.options("qModel", "Product/GetModelTypes", {}, "FId", "FName", "");
    App.options("eModel", "Product/GetModelTypes", {}, "FId", "FName", "");
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    var map = { fId: "ProductId", fNumber: "ProductNumber", fName: "ProductName", fModelId: "ProductModelId", fReMark: "ProductRemark",
                fQty: "ProductQty", fPrice1: "ProductPrice1", fPrice2: "ProductPrice2", fPrice3: "ProductPrice3" };
    function edit(fid) {
      var f = App.$("edit");
      f.reset(); f.fId.value = "";
      App.$("editTitle").textContent = fid ? "编辑产品" : "新增产品";
      if (fid) App.call("Product/getProductListByID", { fId: fid }, function (j) { App.fill(f, j, map); });
    }
    function del(r) {
      if (!confirm("确定删除产品 " + r.ProductName + " ?")) return;
      App.call("Product/DeleteProduct", { fId: r.ProductId }, function (j) { if (App.msg(j, "删除成功!")) list.load(); });
    }
    App.$("edit").onsubmit = function () {
      App.call("Product/SaveOrUpadteProduct", this, function (j) { if (App.msg(j.success ? { success: true } : j, "保存成功!")) { list.load(); edit(null); } });
      return false;
    };
    App.$("lookup").onsubmit = function () {
      App.call("Product/GetProductMsgByFNumber", this, function (j) {
        var p = j.extraParamsResponse || {};
        App.$("lookupResult").textContent = p.Result == "true"
          ? p.FName + " / 型号 " + (p.FProductModelName || "") + " / 库存 " + p.FProductInventoryQty + " / 价格 " + (p.FPrice || "")
          : "没有找到该产品";
      });
      return false;
    };
  </script>
</body>
</html>

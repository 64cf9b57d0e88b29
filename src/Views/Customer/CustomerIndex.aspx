<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>客户信息管理</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>客户信息管理</h3>
  <form id="query">
    编码 <input name="fNumber" size="10" />
    名称 <input name="fName" size="10" />
    联系人 <input name="fContactor" size="8" />
    电话 <input name="fContactPhone" size="10" />
    手机 <input name="fContactMobile" size="10" />
    Email <input name="fContactEmail" size="12" />
    地址 <input name="fContactAddress" size="12" />
    <button type="submit">查询</button>
    <button type="button" onclick="edit(null)">新增</button>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <h4 id="editTitle">新增客户</h4>
  <form id="edit">
    <input type="hidden" name="fId" />
    <table>
      <tr><td>客户编码：</td><td><input name="fNumber" /></td></tr>
      <tr><td>客户名称：</td><td><input name="fName" /></td></tr>
      <tr><td>联系人：</td><td><input name="fContactor" /></td></tr>
      <tr><td>联系电话：</td><td><input name="fContactPhone" /></td></tr>
      <tr><td>联系手机：</td><td><input name="fContactMobile" /></td></tr>
      <tr><td>联系Email：</td><td><input name="fContactEmail" /></td></tr>
      <tr><td>联系地址：</td><td><input name="fContactAddress" size="40" /></td></tr>
      <tr><td></td><td><button type="submit">保存</button></td></tr>
    </table>
  </form>
  <script>
    var list = App.grid({
      el: "list", action: "Customer/CustomerListPaging",
      params: function () { return App.$("query"); },
      cols: [["FNumber", "客户编码"], ["FName", "客户名称"], ["FContactor", "联系人"], ["FContactPhone", "联系电话"],
             ["FContactMobile", "联系手机"], ["FContactEmail", "联系Email"], ["FContactAddress", "联系地址"]],
      acts: [["编辑", function (r) { edit(r.FId); }], ["删除", del]]
    });
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    function edit(fid) {
      var f = App.$("edit");
      f.reset(); f.fId.value = "";
      App.$("editTitle").textContent = fid ? "编辑客户" : "新增客户";
      if (fid) App.call("Customer/findCustomerById", { fId: fid }, function (j) { App.fill(f, j); });
    }
    function del(r) {
      if (!confirm("确定删除客户 " + r.FName + " ?")) return;
      App.call("Customer/DeleteCustomer", { fId: r.FId }, function (j) { if (App.msg(j, "删除成功!")) list.load(); });
    }
    App.$("edit").onsubmit = function () {
      App.call("Customer/SaveOrUpadteCustomer", this, function (j) { if (App.msg(j.success ? { success: true } : j, "保存成功!")) { list.load(); edit(null); } });
      return false;
    };
  </script>
</body>
</html>

<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>帐号列表</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>帐号列表 <small><a href="<%= Url.Action("LogOut", "Account") %>" target="_top">退出登录</a></small></h3>
  <form id="query">
    用户名 <input name="accountParam" />
    角色 <select name="roleParam" id="roleParam"></select>
    状态 <select name="statusParam" id="statusParam"></select>
    <button type="submit">查询</button>
    <button type="button" onclick="edit(null)">新增</button>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <h4 id="editTitle">新增帐号</h4>
  <form id="edit">
    <input type="hidden" name="FId" />
    <table>
      <tr><td>用户名：</td><td><input name="FAccount" /></td></tr>
      <tr><td>密码：</td><td><input name="FPassword" type="password" /> <small id="pwdHint"></small></td></tr>
      <tr><td>确认密码：</td><td><input name="FRePassword" type="password" /></td></tr>
      <tr><td>角色：</td><td><select name="FRoleId_value" id="FRoleId_value"></select></td></tr>
      <tr><td>状态：</td><td><select name="FStatusId_value" id="FStatusId_value"></select></td></tr>
      <tr><td></td><td><button type="submit">保存</button></td></tr>
    </table>
  </form>
  <script>
    var list = App.grid({
      el: "list", action: "Account/AccountListPaging", sort: "FAccount", dir: "ASC", sortable: true,
      params: function () { return App.$("query"); },
      cols: [["FAccount", "用户名"], ["FRoleId", "角色"], ["FStatusId", "状态"]],
      acts: [["编辑", function (r) { edit(r.FId); }], ["删除", del]]
    });
    App.options(["roleParam", "FRoleId_value"], "Account/GetRoleList", {}, "FId", "FName", "");
    App.options(["statusParam", "FStatusId_value"], "Account/GetOrderStatusList", {}, "FID", "FName", "");
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    // The stored password (already hashed) is kept here rather than in the inputs: an <input>
    // drops line breaks, and SaveAccountEdit re-hashes any password that differs from the stored one.
    var storedPassword = "";
    function edit(fid) {
      var f = App.$("edit");
      f.reset(); f.FId.value = ""; storedPassword = "";
      App.$("editTitle").textContent = fid ? "编辑帐号" : "新增帐号";
      App.$("pwdHint").textContent = fid ? "不修改请留空" : "";
      if (fid) App.call("Account/GetAccountMsgByFId", { FId: fid }, function (j) {
        var r = App.fill(f, j, { FPassword: "-", FRePassword: "-" });
        if (r) storedPassword = r.FPassword;
      });
      f.FAccount.focus();
    }
    function del(r) {
      if (!confirm("确定删除帐号 " + r.FAccount + " ?")) return;
      App.call("Account/DeleteAccount", { FId: r.FId }, function (j) { if (App.msg(j, "删除成功!")) list.load(); });
    }
    App.$("edit").onsubmit = function () {
      var p = App.fields(this);
      if (p.FId && !p.FPassword && !p.FRePassword) p.FPassword = p.FRePassword = storedPassword;
      if (!p.FAccount || !p.FPassword) return App.msg({ errorMessage: "请填写用户名和密码" });
      App.call("Account/SaveAccountEdit", p, function (j) { if (App.msg(j)) { list.load(); edit(null); } });
      return false;
    };
  </script>
</body>
</html>

<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>登录 - LanleRel 库存管理</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h2>LanleRel 库存管理 - 登录</h2>
  <form id="logon" method="post" action="<%= Url.Action("LogOn", "Account") %>">
    <table>
      <tr><td>用户名：</td><td><input name="txtUsername" autofocus /></td></tr>
      <tr><td>密码：</td><td><input name="txtPassword" type="password" /></td></tr>
      <tr><td></td><td><button type="submit">登录</button></td></tr>
    </table>
  </form>
  <div id="msg"></div>
  <script>
    // On error LogOn answers {errorMessage}; on success it redirects to Home/Index (the XHR follows it).
    App.$("logon").onsubmit = function () {
      App.call("Account/LogOn", this, function (j) {
        if (j && j.errorMessage) App.msg(j);
        else location.href = "<%= Url.Action("Index", "Home") %>";
      }, true);
      return false;
    };
  </script>
</body>
</html>

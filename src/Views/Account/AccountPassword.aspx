<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>修改密码</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>修改密码</h3>
  <form id="pwd">
    <table>
      <tr><td>旧密码：</td><td><input name="txtOldPassword" type="password" /></td></tr>
      <tr><td>新密码：</td><td><input name="txtNewPassword" type="password" /></td></tr>
      <tr><td>确认新密码：</td><td><input name="txtRePassword" type="password" /></td></tr>
      <tr><td></td><td><button type="submit">保存</button>
        <a href="<%= Url.Action("LogOut", "Account") %>" target="_top">退出登录</a></td></tr>
    </table>
  </form>
  <div id="msg"></div>
  <script>
    App.$("pwd").onsubmit = function () {
      var f = this;
      App.call("Account/ChangePassword", f, function (j) {
        if (App.msg(j, "密码修改成功!")) f.reset();
      });
      return false;
    };
  </script>
</body>
</html>

<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>LanleRel 库存管理</title>
  <style>
    body { margin: 0; font-family: sans-serif; display: flex; height: 100vh; }
    #menu { width: 200px; padding: 8px; border-right: 1px solid #ccc; overflow: auto; }
    #menu h4 { margin: 12px 0 4px; }
    #menu a { display: block; padding: 2px 8px; }
    #content { flex: 1; border: 0; }
  </style>
</head>
<body>
  <div id="menu">
    <a href="<%= Url.Action("LogOut", "Account") %>">退出登录</a>
    <div id="groups"></div>
  </div>
  <iframe id="content" name="content"></iframe>
  <script>
    var xhr = new XMLHttpRequest();
    xhr.open("GET", "<%= Url.Action("LoadCurUserMenu", "Menu") %>");
    xhr.onload = function () {
      var groups = JSON.parse(xhr.responseText), html = "";
      groups.forEach(function (g) {
        html += "<h4>" + g.text + "</h4>";
        g.children.forEach(function (p) {
          html += '<a target="content" href="' + p.id + '">' + p.text + "</a>";
        });
      });
      document.getElementById("groups").innerHTML = html;
    };
    xhr.send();
  </script>
</body>
</html>

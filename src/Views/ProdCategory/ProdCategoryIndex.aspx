<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <meta charset="utf-8" />
  <title>产品规格管理</title>
  <script src="<%= Url.Content("~/Scripts/app.js") %>"></script>
</head>
<body>
  <h3>产品规格管理</h3>
  <form id="query">
    规格名称 <input name="fName" />
    备注 <input name="fRemark" />
    <button type="submit">查询</button>
    <button type="button" onclick="edit(null)">新增</button>
  </form>
  <div id="msg"></div>
  <div id="list"></div>

  <h4 id="editTitle">新增规格</h4>
  <form id="edit">
    <input type="hidden" name="fid" />
    <table>
      <tr><td>规格名称：</td><td><input name="fName" /></td></tr>
      <tr><td>备注：</td><td><input name="fRemark" size="40" /></td></tr>
      <tr><td></td><td><button type="submit">保存</button></td></tr>
    </table>
  </form>
  <script>
    var list = App.grid({
      el: "list", action: "ProdCategory/ProdCategoryListPaging",
      params: function () { return App.$("query"); },
      cols: [["FName", "规格名称"], ["FReMark", "备注"]],
      acts: [["编辑", function (r) { edit(r.FID); }], ["删除", del]]
    });
    App.$("query").onsubmit = function () { list.load(0); return false; };
    list.load(0);

    function edit(fid) {
      var f = App.$("edit");
      f.reset(); f.fid.value = "";
      App.$("editTitle").textContent = fid ? "编辑规格" : "新增规格";
      if (fid) App.call("ProdCategory/GetProdCategoryById", { fId: fid }, function (j) {
        if (j.data) App.fill(f, j); else App.msg(j);
      });
    }
    function del(r) {
      if (!confirm("确定删除规格 " + r.FName + " ?")) return;
      App.call("ProdCategory/DeleteCategory", { fid: r.FID }, function (j) { if (App.msg(j, "删除成功!")) list.load(); });
    }
    App.$("edit").onsubmit = function () {
      App.call("ProdCategory/SaveProdCategory", this, function (j) { if (App.msg(j.success ? { success: true } : j, "保存成功!")) { list.load(); edit(null); } });
      return false;
    };
  </script>
</body>
</html>

// Shared by every page: call an action, show a store result as a paged table, fill a form from a
// store result, show a result's message, fill a <select> from a store result.
var App = (function () {
  var me = document.currentScript ? document.currentScript.src : "";
  var base = me.replace(/^https?:\/\/[^\/]+/, "").replace(/Scripts\/app\.js.*$/, "") || "/";
  function $(id) { return typeof id == "string" ? document.getElementById(id) : id; }
  function esc(s) { return s == null ? "" : String(s).replace(/[&<>"']/g, function (c) { return "&#" + c.charCodeAt(0) + ";"; }); }
  function url(action) { return /^(\/|https?:)/.test(action) ? action : base + action; }
  function qs(name) { var m = new RegExp("[?&]" + name + "=([^&#]*)", "i").exec(location.search); return m ? decodeURIComponent(m[1].replace(/\+/g, " ")) : ""; }
  function ymd(s) { // any date text -> yyyy-mm-dd (for <input type=date>)
    if (!s) return "";
    var m = /^(\d{4})[-\/](\d{1,2})[-\/](\d{1,2})/.exec(s), d = m ? new Date(m[1], m[2] - 1, m[3]) : new Date(s);
    if (isNaN(d)) return s;
    function p(n) { return (n < 10 ? "0" : "") + n; }
    return d.getFullYear() + "-" + p(d.getMonth() + 1) + "-" + p(d.getDate());
  }
  // A form (its named, enabled fields), a plain object, or a list of them -> one {name: value}
  function fields(src) {
    var p = {};
    [].concat(src || []).forEach(function (s) {
      if (s && s.elements) {
        [].forEach.call(s.elements, function (e) {
          if (e.name && !e.disabled && !((e.type == "checkbox" || e.type == "radio") && !e.checked)) p[e.name] = e.value;
        });
      } else for (var k in s) p[k] = s[k];
    });
    return p;
  }
  // (a) POST the fields as application/x-www-form-urlencoded and parse the JSON answer.
  // cb(json, xhr); when the answer is not JSON, cb is only called if raw is true and it is 200 (json = null).
  function call(action, params, cb, raw) {
    var p = fields(params), body = [];
    for (var k in p) body.push(encodeURIComponent(k) + "=" + encodeURIComponent(p[k] == null ? "" : p[k]));
    var x = new XMLHttpRequest();
    x.open("POST", url(action));
    x.setRequestHeader("Content-Type", "application/x-www-form-urlencoded; charset=UTF-8");
    x.onload = function () {
      var j = null;
      try { j = JSON.parse(x.responseText); } catch (e) { }
      if (j === null && (!raw || x.status != 200)) return msg({ errorMessage: "服务器出错 (" + x.status + "): " + action });
      if (cb) cb(j, x);
    };
    x.onerror = function () { msg({ errorMessage: "网络错误: " + action }); };
    x.send(body.join("&"));
  }
  // (d) Show a result's message in #msg (or an alert); returns true when the result is a success.
  // AjaxResult {result, errorMessage}, AjaxFormResult {success, extraParams.msg}.
  function msg(r, okText) {
    var ok, text;
    if (!r) { ok = false; text = "无返回结果"; }
    else if (r.errorMessage) { ok = false; text = r.errorMessage; }
    else if ("success" in r) { ok = r.success; text = (r.extraParams && r.extraParams.msg) || (ok ? okText || "操作成功" : "操作失败"); }
    else { ok = true; text = typeof r.result == "string" && r.result != "true" ? r.result : okText || "操作成功"; }
    var el = $("msg");
    if (el) { el.textContent = text; el.style.color = ok ? "green" : "red"; } else alert(text);
    return ok;
  }
  function rowsOf(j) { return j == null || j.data == null ? [] : [].concat(j.data); }
  // (b) A store result as a table with paging. o: {el, action, cols: [[field, title, render(row)]],
  // acts: [[label, fn(row, i)]], params: fn() -> fields, limit, sort, dir, sortable, local, filter, onload}
  // sortable: headers re-query with sort/dir; local: the action returns every row, paging/sorting happen here.
  function grid(o) {
    var g = { page: 0, rows: [], total: 0, sort: o.sort || "", dir: o.dir || "ASC", all: [] }, el = $(o.el), lim = o.limit || 10;
    g.load = function (page) {
      if (page != null) g.page = page;
      call(o.action, [o.params ? o.params() : {}, { start: g.page * lim, limit: lim, sort: g.sort, dir: g.dir }], function (j) {
        g.all = rowsOf(j); g.total = j.total; show();
      });
    };
    g.set = function (data) { g.all = data || []; g.total = g.all.length; show(); };
    function show() {
      var d = g.all.filter(o.filter || function () { return true; });
      if (o.local) {
        if (g.sort) d.sort(function (a, b) { var x = String(a[g.sort] == null ? "" : a[g.sort]), y = String(b[g.sort] == null ? "" : b[g.sort]); return (x < y ? -1 : x > y ? 1 : 0) * (g.dir == "DESC" ? -1 : 1); });
        g.total = d.length; d = d.slice(g.page * lim, g.page * lim + lim);
      }
      g.rows = d;
      var h = "<table border='1' cellspacing='0' cellpadding='3'><tr>";
      o.cols.forEach(function (c) { h += (o.sortable || o.local ? "<th data-s='" + c[0] + "' style='cursor:pointer'>" : "<th>") + esc(c[1]) + (g.sort == c[0] ? (g.dir == "ASC" ? " ▲" : " ▼") : "") + "</th>"; });
      if (o.acts) h += "<th>操作</th>";
      h += "</tr>";
      d.forEach(function (r, i) {
        h += "<tr>";
        o.cols.forEach(function (c) { h += "<td>" + (c[2] ? c[2](r, i) : esc(r[c[0]])) + "</td>"; });
        if (o.acts) h += "<td>" + o.acts.map(function (a, k) { return "<button type='button' data-i='" + i + "' data-a='" + k + "'>" + esc(a[0]) + "</button>"; }).join(" ") + "</td>";
        h += "</tr>";
      });
      if (!d.length) h += "<tr><td colspan='" + (o.cols.length + 1) + "'>没有数据</td></tr>";
      var pages = Math.max(1, Math.ceil((g.total || 0) / lim));
      h += "</table><div>共 " + (g.total || 0) + " 条，第 " + (g.page + 1) + "/" + pages + " 页 " +
        "<button type='button' data-p='" + (g.page - 1) + "'" + (g.page > 0 ? "" : " disabled") + ">上一页</button> " +
        "<button type='button' data-p='" + (g.page + 1) + "'" + (g.page + 1 < pages ? "" : " disabled") + ">下一页</button></div>";
      el.innerHTML = h;
      if (o.onload) o.onload(g);
    }
    el.onclick = function (e) {
      var t = e.target, a = t.getAttribute("data-a"), p = t.getAttribute("data-p"), s = t.getAttribute("data-s");
      if (a != null) o.acts[a][1](g.rows[t.getAttribute("data-i")], +t.getAttribute("data-i"));
      else if (p != null) o.local ? (g.page = +p, show()) : g.load(+p);
      else if (s != null) { g.dir = g.sort == s && g.dir == "ASC" ? "DESC" : "ASC"; g.sort = s; g.page = 0; o.local ? show() : g.load(); }
    };
    return g;
  }
  // (c) Fill a form from a store result's first row. Field names match case-insensitively, a
  // field "X_value" also takes "X", and map {fieldName: dataName} renames. Returns the row.
  function fill(form, j, map) {
    var r = rowsOf(j)[0], keys = {};
    if (!r) return null;
    for (var k in r) keys[k.toLowerCase()] = k;
    [].forEach.call($(form).elements, function (e) {
      if (!e.name) return;
      var n = (map && map[e.name]) || e.name, k = keys[n.toLowerCase()] || keys[n.toLowerCase().replace(/_value$/, "")];
      if (k == null) return;
      var v = r[k] == null ? "" : String(r[k]);
      e.value = e.type == "date" ? ymd(v) : v;
    });
    return r;
  }
  // Fill a <select> from a store result: value/text fields, optional first blank option.
  function options(sel, action, params, vf, tf, blank, cb) {
    call(action, params, function (j) {
      var h = blank != null ? "<option value=''>" + esc(blank) + "</option>" : "";
      rowsOf(j).forEach(function (r) { h += "<option value='" + esc(r[vf]) + "'>" + esc(r[tf]) + "</option>"; });
      [].concat(sel).forEach(function (s) { $(s).innerHTML = h; });
      if (cb) cb(rowsOf(j));
    });
  }
  return { $: $, esc: esc, url: url, qs: qs, ymd: ymd, fields: fields, call: call, msg: msg, rows: rowsOf, grid: grid, fill: fill, options: options, base: base };
})();

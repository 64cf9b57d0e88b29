<%@ Application Codebehind="Global.asax.cs" Inherits="LanleRel.MvcApplication" Language="C#" %>

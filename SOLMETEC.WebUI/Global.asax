<%@ Application Codebehind="Global.asax.cs" Inherits="SOLMETEC.WebUI.MvcApplication" Language="C#" %>

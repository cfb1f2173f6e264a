<%@ Application Codebehind="Global.asax.cs" Inherits="WelraLia.MvcApplication" Language="C#" %>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Error de inicio de sesión</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Error de inicio de sesión</h2>
    <p>El usuario, la contraseña o el rol elegido no son correctos.</p>
    <p><%: Html.ActionLink("Volver a intentar", "LogOn") %></p>
</asp:Content>

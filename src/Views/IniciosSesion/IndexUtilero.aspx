<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Utilero</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Utilero</h2>
    <ul>
        <li><%: Html.ActionLink("Grupos de baile", "Index", "GrupoBaile") %></li>
        <li><%: Html.ActionLink("Cambiar contraseña", "ChangePassword", "Account") %></li>
    </ul>
</asp:Content>

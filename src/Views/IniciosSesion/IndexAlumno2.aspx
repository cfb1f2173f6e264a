<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Alumno</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Alumno</h2>
    <ul>
        <li><%: Html.ActionLink("Actividades", "Actividades", "Home") %></li>
        <li><%: Html.ActionLink("Cambiar contraseña", "ChangePassword", "Account") %></li>
    </ul>
    <% Html.RenderPartial("CambiarRol"); %>
</asp:Content>

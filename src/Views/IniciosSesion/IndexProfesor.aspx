<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Profesor</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Profesor</h2>
    <ul>
        <li><%: Html.ActionLink("Mis cursos", "IndexProfesor", "Curso") %></li>
        <li><%: Html.ActionLink("Mis grupos de baile", "IndexProfesor", "GrupoBaile") %></li>
        <li><%: Html.ActionLink("Evaluaciones", "Index", "Evaluacion") %></li>
        <li><%: Html.ActionLink("Cambiar contraseña", "ChangePassword", "Account") %></li>
    </ul>
    <% Html.RenderPartial("CambiarRol"); %>
</asp:Content>

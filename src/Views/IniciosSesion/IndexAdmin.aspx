<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Administrador</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Administrador</h2>
    <ul>
        <li><%: Html.ActionLink("Disciplinas", "Index", "Disciplina") %></li>
        <li><%: Html.ActionLink("Cátedras", "Index", "Catedra") %></li>
        <li><%: Html.ActionLink("Cursos", "Index", "Curso") %></li>
        <li><%: Html.ActionLink("Grupos de baile", "Index", "GrupoBaile") %></li>
        <li><%: Html.ActionLink("Evaluaciones", "Index", "Evaluacion") %></li>
        <li><%: Html.ActionLink("Registrar usuario", "Register", "Account") %></li>
        <li><%: Html.ActionLink("Cambiar contraseña", "ChangePassword", "Account") %></li>
    </ul>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Disciplina>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Editar disciplina</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Editar disciplina</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <%: Html.HiddenFor(m => m.codDisciplina) %>
        <div><%: Html.LabelFor(m => m.nombre) %> <%: Html.TextBoxFor(m => m.nombre) %> <%: Html.ValidationMessageFor(m => m.nombre) %></div>
        <div><%: Html.LabelFor(m => m.descripcion) %> <%: Html.TextBoxFor(m => m.descripcion) %> <%: Html.ValidationMessageFor(m => m.descripcion) %></div>
        <p><input type="submit" value="Guardar" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

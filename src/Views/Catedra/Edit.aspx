<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Catedra>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Editar cátedra</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Editar cátedra</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <%: Html.HiddenFor(m => m.codCatedra) %>
        <div><%: Html.LabelFor(m => m.denominacion) %> <%: Html.TextBoxFor(m => m.denominacion) %> <%: Html.ValidationMessageFor(m => m.denominacion) %></div>
        <div><%: Html.LabelFor(m => m.codDisciplina) %> <%: Html.DropDownListFor(m => m.codDisciplina, (SelectList)ViewData["Disciplinas"]) %></div>
        <p><input type="submit" value="Guardar" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Catedra>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Nueva cátedra</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Nueva cátedra</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.denominacion) %> <%: Html.TextBoxFor(m => m.denominacion) %> <%: Html.ValidationMessageFor(m => m.denominacion) %></div>
        <div><%: Html.LabelFor(m => m.codDisciplina) %> <%: Html.DropDownListFor(m => m.codDisciplina, (SelectList)ViewData["Disciplinas"]) %></div>
        <h3>Coreografías</h3>
        <div><%: Html.TextBox("coreos", null, new { id = "coreo1" }) %></div>
        <div><%: Html.TextBox("coreos", null, new { id = "coreo2" }) %></div>
        <div><%: Html.TextBox("coreos", null, new { id = "coreo3" }) %></div>
        <p><input type="submit" value="Crear" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Curso>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Editar curso</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Editar curso</h2>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <%: Html.HiddenFor(m => m.codCurso) %>
        <div><%: Html.LabelFor(m => m.año) %> <%: Html.TextBoxFor(m => m.año) %></div>
        <div><%: Html.LabelFor(m => m.cupo) %> <%: Html.TextBoxFor(m => m.cupo) %></div>
        <p><input type="submit" value="Guardar" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.GrupoBaile>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Editar grupo de baile</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Editar grupo de baile</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <%: Html.HiddenFor(m => m.idGrupoBaile) %>
        <div><%: Html.LabelFor(m => m.nombre) %> <%: Html.TextBoxFor(m => m.nombre) %> <%: Html.ValidationMessageFor(m => m.nombre) %></div>
        <div><%: Html.LabelFor(m => m.descripcion) %> <%: Html.TextBoxFor(m => m.descripcion) %> <%: Html.ValidationMessageFor(m => m.descripcion) %></div>
        <p><input type="submit" value="Guardar" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

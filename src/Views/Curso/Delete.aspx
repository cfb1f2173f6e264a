<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Curso>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Eliminar curso</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Eliminar curso</h2>
    <p>¿Desea eliminar este curso?</p>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <div><%: Html.LabelFor(m => m.año) %>: <%: Model.año %></div>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" name="confirmar" value="Eliminar" /> | <%: Html.ActionLink("Volver al listado", "Index") %></p>
    <% } %>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.GrupoBaile>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Eliminar grupo de baile</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Eliminar grupo de baile</h2>
    <p>¿Desea eliminar este grupo de baile?</p>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <div><%: Html.LabelFor(m => m.descripcion) %>: <%: Model.descripcion %></div>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" name="confirmar" value="Eliminar" /> | <%: Html.ActionLink("Volver al listado", "Index") %></p>
    <% } %>
</asp:Content>

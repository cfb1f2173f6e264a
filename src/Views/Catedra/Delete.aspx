<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Catedra>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Eliminar cátedra</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Eliminar cátedra</h2>
    <p>¿Desea eliminar esta cátedra?</p>
    <div><%: Html.LabelFor(m => m.denominacion) %>: <%: Model.denominacion %></div>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" name="confirmar" value="Eliminar" /> | <%: Html.ActionLink("Volver al listado", "Index") %></p>
    <% } %>
</asp:Content>

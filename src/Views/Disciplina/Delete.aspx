<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Disciplina>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Eliminar disciplina</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Eliminar disciplina</h2>
    <p>¿Desea eliminar esta disciplina?</p>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <div><%: Html.LabelFor(m => m.descripcion) %>: <%: Model.descripcion %></div>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" name="confirmar" value="Eliminar" /> | <%: Html.ActionLink("Volver al listado", "Index") %></p>
    <% } %>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<WelraLia.Models.Catedra>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Cátedras</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cátedras</h2>

    <% using (Html.BeginForm("Index", "Catedra", FormMethod.Get)) { %>
        <%: Html.Label("denominacion", "Denominación") %> <%: Html.TextBox("denominacion") %>
        <input type="submit" value="Buscar" />
    <% } %>

    <table>
        <tr>
            <th><%: Html.LabelFor(m => m.First().denominacion) %></th>
            <th><%: Html.LabelFor(m => m.First().codDisciplina) %></th>
            <th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.denominacion %></td>
            <td><%: item.Disciplina != null ? item.Disciplina.nombre : "" %></td>
            <td>
                <%: Html.ActionLink("Detalles", "Details", new { id = item.codCatedra }) %> |
                <%: Html.ActionLink("Editar", "Edit", new { id = item.codCatedra }) %> |
                <%: Html.ActionLink("Eliminar", "Delete", new { id = item.codCatedra }) %>
            </td>
        </tr>
    <% } %>
    </table>

    <p><%: Html.ActionLink("Nueva cátedra", "Create") %></p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<WelraLia.Models.GrupoBaile>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Grupos de baile</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Grupos de baile</h2>

    <% using (Html.BeginForm("Index", "GrupoBaile", FormMethod.Get)) { %>
        <%: Html.Label("name", "Nombre") %> <%: Html.TextBox("name") %>
        <input type="submit" value="Buscar" />
    <% } %>

    <table>
        <tr>
            <th><%: Html.LabelFor(m => m.First().nombre) %></th>
            <th><%: Html.LabelFor(m => m.First().descripcion) %></th>
            <th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.nombre %></td>
            <td><%: item.descripcion %></td>
            <td>
                <%: Html.ActionLink("Detalles", "Details", new { id = item.idGrupoBaile }) %> |
                <%: Html.ActionLink("Editar", "Edit", new { id = item.idGrupoBaile }) %> |
                <%: Html.ActionLink("Eliminar", "Delete", new { id = item.idGrupoBaile }) %>
            </td>
        </tr>
    <% } %>
    </table>

    <p><%: Html.ActionLink("Nuevo grupo de baile", "Create") %></p>
</asp:Content>

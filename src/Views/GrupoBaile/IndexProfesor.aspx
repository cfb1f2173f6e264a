<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<WelraLia.Models.DetalleGrupoBaile>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Mis grupos de baile</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Mis grupos de baile</h2>
    <table>
        <tr>
            <th>Grupo de baile</th>
            <th><%: Html.LabelFor(m => m.First().año) %></th>
            <th><%: Html.LabelFor(m => m.First().cupo) %></th>
            <th><%: Html.LabelFor(m => m.First().fechaInicio) %></th>
            <th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.GrupoBaile.nombre %></td>
            <td><%: item.año %></td>
            <td><%: item.cupo %></td>
            <td><%: item.fechaInicio.HasValue ? item.fechaInicio.Value.ToString("dd/MM/yyyy") : "" %></td>
            <td><%: Html.ActionLink("Detalles", "DetailsProfesor", new { id = item.idGrupoBaile }) %></td>
        </tr>
    <% } %>
    </table>
</asp:Content>

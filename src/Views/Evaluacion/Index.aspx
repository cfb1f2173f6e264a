<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<WelraLia.Models.Evaluacion>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Evaluaciones</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluaciones</h2>
    <table>
        <tr>
            <th><%: Html.LabelFor(m => m.First().idEvaluacion) %></th>
            <th><%: Html.LabelFor(m => m.First().fechaInicio) %></th>
            <th><%: Html.LabelFor(m => m.First().idTipoEvaluacion) %></th>
            <th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.idEvaluacion %></td>
            <td><%: item.fechaInicio.HasValue ? item.fechaInicio.Value.ToString("dd/MM/yyyy") : "" %></td>
            <td><%: item.TipoEvaluacion != null ? item.TipoEvaluacion.descripcion : "" %></td>
            <td>
                <%: Html.ActionLink("Detalles", "Details", new { id = item.idEvaluacion }) %> |
                <%: Html.ActionLink("Editar", "Edit", new { id = item.idEvaluacion }) %> |
                <%: Html.ActionLink("Eliminar", "Delete", new { id = item.idEvaluacion }) %>
            </td>
        </tr>
    <% } %>
    </table>
    <p><%: Html.ActionLink("Nueva evaluación", "Create") %></p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<WelraLia.Models.Curso>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Mis cursos</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Mis cursos</h2>
    <table>
        <tr>
            <th><%: Html.LabelFor(m => m.First().nombre) %></th>
            <th><%: Html.LabelFor(m => m.First().año) %></th>
            <th><%: Html.LabelFor(m => m.First().cupo) %></th>
            <th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.nombre %></td>
            <td><%: item.año %></td>
            <td><%: item.cupo %></td>
            <td><%: Html.ActionLink("Alumnos", "DetailsProfesor", new { id = item.codCurso }) %></td>
        </tr>
    <% } %>
    </table>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<WelraLia.Models.Curso>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Cursos</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cursos</h2>
    <table>
        <tr>
            <th><%: Html.LabelFor(m => m.First().nombre) %></th>
            <th><%: Html.LabelFor(m => m.First().año) %></th>
            <th><%: Html.LabelFor(m => m.First().cupo) %></th>
            <th><%: Html.LabelFor(m => m.First().codDisciplina) %></th>
            <th><%: Html.LabelFor(m => m.First().idProfesor) %></th>
            <th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.nombre %></td>
            <td><%: item.año %></td>
            <td><%: item.cupo %></td>
            <td><%: item.Disciplina != null ? item.Disciplina.nombre : "" %></td>
            <td><%: item.Profesor != null ? item.Profesor.Persona.nombre + " " + item.Profesor.Persona.apellido : "" %></td>
            <td>
                <%: Html.ActionLink("Detalles", "Details", new { id = item.codCurso }) %> |
                <%: Html.ActionLink("Editar", "Edit", new { id = item.codCurso }) %> |
                <%: Html.ActionLink("Eliminar", "Delete", new { id = item.codCurso }) %>
            </td>
        </tr>
    <% } %>
    </table>
    <p><%: Html.ActionLink("Nuevo curso", "Create") %></p>
</asp:Content>

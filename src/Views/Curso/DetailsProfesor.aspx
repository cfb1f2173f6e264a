<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.CursoProfesorModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Curso</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.curso.nombre %></h2>
    <div>Año: <%: Model.curso.año %></div>
    <div>Cupo: <%: Model.curso.cupo %></div>
    <h3>Alumnos</h3>
    <table>
        <tr><th>Dni</th><th>Nombre</th><th>Apellido</th><th></th></tr>
    <% foreach (var alumno in (List<WelraLia.Models.AlumnoPersonaModel>)ViewData["Alumnos"]) { %>
        <tr>
            <td><%: alumno.nroDocumento %></td>
            <td><%: alumno.nombre %></td>
            <td><%: alumno.apellido %></td>
            <td><%: Html.ActionLink("Calificaciones", "DetailsAlumno", new { id = alumno.idAlumno }) %></td>
        </tr>
    <% } %>
    </table>
    <p><%: Html.ActionLink("Volver a mis cursos", "IndexProfesor") %></p>
</asp:Content>

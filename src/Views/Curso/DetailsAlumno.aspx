<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.AlumnoPersonaModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Alumno</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.nombre %> <%: Model.apellido %></h2>
    <div><%: Html.LabelFor(m => m.nroDocumento) %>: <%: Model.nroDocumento %></div>
    <h3>Calificaciones</h3>
    <table>
        <tr><th>Evaluación</th><th>Fecha</th><th>Calificación</th><th>Observaciones</th></tr>
    <% foreach (var nota in (List<WelraLia.Models.DetalleEvaluacion>)ViewData["Notas"]) { %>
        <tr>
            <td><%: nota.idEvaluacion %></td>
            <td><%: nota.fecha.HasValue ? nota.fecha.Value.ToString("dd/MM/yyyy") : "" %></td>
            <td><%: nota.calificacion %></td>
            <td><%: nota.observaciones %></td>
        </tr>
    <% } %>
    </table>
    <p><%: Html.ActionLink("Volver a mis cursos", "IndexProfesor") %></p>
</asp:Content>

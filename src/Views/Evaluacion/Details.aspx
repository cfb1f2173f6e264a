<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Evaluacion>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Evaluación</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluación</h2>
    <div><%: Html.LabelFor(m => m.idEvaluacion) %>: <%: Model.idEvaluacion %></div>
    <div><%: Html.LabelFor(m => m.fechaInicio) %>: <%: Model.fechaInicio.HasValue ? Model.fechaInicio.Value.ToString("dd/MM/yyyy") : "" %></div>
    <div><%: Html.LabelFor(m => m.idTipoEvaluacion) %>: <%: Model.TipoEvaluacion != null ? Model.TipoEvaluacion.descripcion : "" %></div>
    <h3>Calificaciones</h3>
    <table>
        <tr><th>Alumno</th><th>Calificación</th><th>Observaciones</th></tr>
    <% foreach (var nota in (List<WelraLia.Models.DetalleEvaluacion>)ViewData["Calificaciones"]) { %>
        <tr>
            <td><%: nota.Alumno != null ? nota.Alumno.Persona.nombre + " " + nota.Alumno.Persona.apellido : "" %></td>
            <td><%: nota.calificacion %></td>
            <td><%: nota.observaciones %></td>
        </tr>
    <% } %>
    </table>
    <p>
        <%: Html.ActionLink("Editar", "Edit", new { id = Model.idEvaluacion }) %> |
        <%: Html.ActionLink("Volver al listado", "Index") %>
    </p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Curso>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Curso</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Curso</h2>
    <div><%: Html.LabelFor(m => m.codCurso) %>: <%: Model.codCurso %></div>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <div><%: Html.LabelFor(m => m.año) %>: <%: Model.año %></div>
    <div><%: Html.LabelFor(m => m.cupo) %>: <%: Model.cupo %></div>
    <div><%: Html.LabelFor(m => m.codDisciplina) %>: <%: Model.Disciplina != null ? Model.Disciplina.nombre : "" %></div>
    <div><%: Html.LabelFor(m => m.codCatedra) %>: <%: Model.Catedra != null ? Model.Catedra.denominacion : "" %></div>
    <div><%: Html.LabelFor(m => m.idProfesor) %>: <%: Model.Profesor != null ? Model.Profesor.Persona.nombre + " " + Model.Profesor.Persona.apellido : "" %></div>
    <h3>Horarios</h3>
    <table>
        <tr><th>Día de Cursado</th><th>Hora Inicio</th><th>Hora Fin</th></tr>
    <% foreach (var horario in Model.HorarioCurso) { %>
        <tr><td><%: horario.diaCursado %></td><td><%: horario.horaInicio %></td><td><%: horario.horaFin %></td></tr>
    <% } %>
    </table>
    <p>
        <%: Html.ActionLink("Editar", "Edit", new { id = Model.codCurso }) %> |
        <%: Html.ActionLink("Volver al listado", "Index") %>
    </p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Curso>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Nuevo curso</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Nuevo curso</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.nombre) %> <%: Html.TextBoxFor(m => m.nombre) %> <%: Html.ValidationMessageFor(m => m.nombre) %></div>
        <div><%: Html.LabelFor(m => m.año) %> <%: Html.TextBoxFor(m => m.año) %> <%: Html.ValidationMessageFor(m => m.año) %></div>
        <div><%: Html.LabelFor(m => m.cupo) %> <%: Html.TextBoxFor(m => m.cupo) %> <%: Html.ValidationMessageFor(m => m.cupo) %></div>
        <div><%: Html.LabelFor(m => m.codDisciplina) %> <%: Html.DropDownListFor(m => m.codDisciplina, (SelectList)ViewData["Disciplinas"]) %></div>
        <div><%: Html.LabelFor(m => m.codCatedra) %> <%: Html.DropDownListFor(m => m.codCatedra, (SelectList)ViewData["Catedras"]) %></div>
        <div><%: Html.LabelFor(m => m.idProfesor) %> <%: Html.DropDownListFor(m => m.idProfesor, (SelectList)ViewData["Profesores"]) %></div>
        <h3>Horarios</h3>
        <table>
            <tr><th>Día de Cursado</th><th>Hora Inicio</th><th>Hora Fin</th></tr>
        <% for (int i = 0; i < 2; i++) { %>
            <tr>
                <td><%: Html.DropDownList("horarios[" + i + "].diaCursado", (SelectList)ViewData["listDias"]) %></td>
                <td><%: Html.DropDownList("horarios[" + i + "].horaInicio", (SelectList)ViewData["listHsInicio"]) %></td>
                <td><%: Html.DropDownList("horarios[" + i + "].horaFin", (SelectList)ViewData["listHsFin"]) %></td>
            </tr>
        <% } %>
        </table>
        <p><input type="submit" value="Crear" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

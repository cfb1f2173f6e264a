<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Evaluacion>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Eliminar evaluación</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Eliminar evaluación</h2>
    <p>¿Desea eliminar esta evaluación y sus calificaciones?</p>
    <div><%: Html.LabelFor(m => m.idEvaluacion) %>: <%: Model.idEvaluacion %></div>
    <div><%: Html.LabelFor(m => m.fechaInicio) %>: <%: Model.fechaInicio.HasValue ? Model.fechaInicio.Value.ToString("dd/MM/yyyy") : "" %></div>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" name="confirmar" value="Eliminar" /> | <%: Html.ActionLink("Volver al listado", "Index") %></p>
    <% } %>
</asp:Content>

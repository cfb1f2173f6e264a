<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Evaluacion>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Nueva evaluación</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Nueva evaluación</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.fechaInicio) %> <%: Html.TextBoxFor(m => m.fechaInicio) %> (aaaa-mm-dd) <%: Html.ValidationMessageFor(m => m.fechaInicio) %></div>
        <div><%: Html.LabelFor(m => m.idTipoEvaluacion) %> <%: Html.DropDownListFor(m => m.idTipoEvaluacion, (SelectList)ViewData["Evaluaciones"]) %></div>
        <p><input type="submit" name="confirmar" value="Crear" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Evaluacion>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Editar evaluación</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Editar evaluación</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <%: Html.HiddenFor(m => m.idEvaluacion) %>
        <div><%: Html.LabelFor(m => m.fechaInicio) %> <%: Html.TextBox("fechaInicio", Model.fechaInicio.HasValue ? Model.fechaInicio.Value.ToString("yyyy-MM-dd") : "") %> (aaaa-mm-dd)</div>
        <div><%: Html.LabelFor(m => m.idTipoEvaluacion) %> <%: Html.DropDownListFor(m => m.idTipoEvaluacion, (SelectList)ViewData["Evaluaciones"]) %></div>
        <p><input type="submit" value="Guardar" /></p>
    <% } %>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

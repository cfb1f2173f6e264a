<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Catedra>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Cátedra</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cátedra</h2>
    <div><%: Html.LabelFor(m => m.codCatedra) %>: <%: Model.codCatedra %></div>
    <div><%: Html.LabelFor(m => m.denominacion) %>: <%: Model.denominacion %></div>
    <div><%: Html.LabelFor(m => m.codDisciplina) %>: <%: Model.Disciplina != null ? Model.Disciplina.nombre : "" %></div>
    <h3>Coreografías</h3>
    <ul>
    <% foreach (var coreografia in Model.Coreografia) { %>
        <li><%: coreografia.nombre %></li>
    <% } %>
    </ul>
    <p>
        <%: Html.ActionLink("Editar", "Edit", new { id = Model.codCatedra }) %> |
        <%: Html.ActionLink("Volver al listado", "Index") %>
    </p>
</asp:Content>

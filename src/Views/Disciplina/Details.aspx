<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.Disciplina>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Disciplina</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Disciplina</h2>
    <div><%: Html.LabelFor(m => m.codDisciplina) %>: <%: Model.codDisciplina %></div>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <div><%: Html.LabelFor(m => m.descripcion) %>: <%: Model.descripcion %></div>
    <p>
        <%: Html.ActionLink("Editar", "Edit", new { id = Model.codDisciplina }) %> |
        <%: Html.ActionLink("Volver al listado", "Index") %>
    </p>
</asp:Content>

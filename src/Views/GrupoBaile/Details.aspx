<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.GrupoBaile>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Grupo de baile</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Grupo de baile</h2>
    <div><%: Html.LabelFor(m => m.idGrupoBaile) %>: <%: Model.idGrupoBaile %></div>
    <div><%: Html.LabelFor(m => m.nombre) %>: <%: Model.nombre %></div>
    <div><%: Html.LabelFor(m => m.descripcion) %>: <%: Model.descripcion %></div>
    <p>
        <%: Html.ActionLink("Editar", "Edit", new { id = Model.idGrupoBaile }) %> |
        <%: Html.ActionLink("Volver al listado", "Index") %>
    </p>
</asp:Content>

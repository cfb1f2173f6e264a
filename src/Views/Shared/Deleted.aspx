<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Eliminado</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Eliminado</h2>
    <p>El registro fue eliminado.</p>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

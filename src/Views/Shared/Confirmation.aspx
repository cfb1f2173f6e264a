<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Confirmación</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Confirmación</h2>
    <p>Los datos se guardaron correctamente.</p>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

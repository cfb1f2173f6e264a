<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.GrupoBaile>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Confirmación</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Confirmación</h2>
    <p>El grupo de baile <%: Model.nombre %> se guardó correctamente.</p>
    <p><%: Html.ActionLink("Volver al listado", "Index") %></p>
</asp:Content>

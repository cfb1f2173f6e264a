<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.LogOnModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Iniciar sesión</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Iniciar sesión</h2>
    <p>Ingrese su usuario, su contraseña y el rol con el que desea ingresar.
       <%: Html.ActionLink("Registrarse", "Register") %> si no tiene una cuenta.</p>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.UserName) %> <%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
        <div><%: Html.LabelFor(m => m.Password) %> <%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></div>
        <div><%: Html.LabelFor(m => m.Rol) %> <%: Html.DropDownListFor(m => m.Rol, (SelectList)ViewData["Roles"]) %> <%: Html.ValidationMessageFor(m => m.Rol) %></div>
        <p><input type="submit" value="Ingresar" /></p>
    <% } %>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.RegisterModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Registrarse</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Registrarse</h2>
    <p>La contraseña debe tener al menos <%: ViewData["PasswordLength"] %> caracteres.</p>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.UserName) %> <%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
        <div><%: Html.LabelFor(m => m.Email) %> <%: Html.TextBoxFor(m => m.Email) %> <%: Html.ValidationMessageFor(m => m.Email) %></div>
        <div><%: Html.LabelFor(m => m.Password) %> <%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></div>
        <div><%: Html.LabelFor(m => m.ConfirmPassword) %> <%: Html.PasswordFor(m => m.ConfirmPassword) %> <%: Html.ValidationMessageFor(m => m.ConfirmPassword) %></div>
        <p><input type="submit" value="Registrarse" /></p>
    <% } %>
</asp:Content>

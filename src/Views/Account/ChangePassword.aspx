<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<WelraLia.Models.ChangePasswordModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">Cambiar contraseña</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cambiar contraseña</h2>
    <p>La nueva contraseña debe tener al menos <%: ViewData["PasswordLength"] %> caracteres.</p>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.OldPassword) %> <%: Html.PasswordFor(m => m.OldPassword) %> <%: Html.ValidationMessageFor(m => m.OldPassword) %></div>
        <div><%: Html.LabelFor(m => m.NewPassword) %> <%: Html.PasswordFor(m => m.NewPassword) %> <%: Html.ValidationMessageFor(m => m.NewPassword) %></div>
        <div><%: Html.LabelFor(m => m.ConfirmPassword) %> <%: Html.PasswordFor(m => m.ConfirmPassword) %> <%: Html.ValidationMessageFor(m => m.ConfirmPassword) %></div>
        <p><input type="submit" value="Cambiar contraseña" /></p>
    <% } %>
</asp:Content>

<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%-- Posts idRol, one of the signed-in user's roles, to the page's own POST action. --%>
<% using (Html.BeginForm()) { %>
    <%: Html.Label("idRol", "Cambiar de rol") %>
    <%: Html.DropDownList("idRol", new SelectList(new WelraLia.Models.UsuarioXRolService().GetRoles(Page.User.Identity.Name), "idRol", "Rol.nombre")) %>
    <input type="submit" value="Cambiar" />
<% } %>

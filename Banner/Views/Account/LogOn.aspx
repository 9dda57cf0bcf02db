<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Banner.Models.LogOnModel>" %>
<!DOCTYPE html>
<html>
<head><title>Log On</title></head>
<body>
    <h2>Log On</h2>
    <% if ((string)ViewData["IsValid"] == "false") { %>
    <p class="error">The user name or password is wrong.</p>
    <% } %>
    <% using (Html.BeginForm()) { %>
    <p><%: Html.LabelFor(m => m.UserName) %> <%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></p>
    <p><%: Html.LabelFor(m => m.Password) %> <%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></p>
    <p><input type="submit" value="Log On" /></p>
    <% } %>
</body>
</html>

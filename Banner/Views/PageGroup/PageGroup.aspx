<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Page groups</h2>
    <% Html.RenderPartial("Grid", new[] { "PageGroup", "PageGroupId", "Name", "StartDate", "EndDate", "PageURL", "Description" }); %>
</asp:Content>

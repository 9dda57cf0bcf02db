<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Banner groups</h2>
    <% Html.RenderPartial("Grid", new[] { "BannerGroup", "BannerGroupId", "Name", "Description" }); %>
</asp:Content>

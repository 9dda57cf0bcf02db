<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Banners</h2>
    <p><%: Html.Label("PageGroups", "Page group") %> <%: Html.DropDownList("PageGroups") %></p>
    <p><%: Html.Label("BannerGroups", "Banner group") %> <%: Html.DropDownList("BannerGroups") %></p>
</asp:Content>

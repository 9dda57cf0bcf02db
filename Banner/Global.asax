<%@ Application Inherits="Banner.MvcApplication" Language="C#" %>

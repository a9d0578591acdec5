<%@ Page Language="c#" Inherits="WebNews.admin.admin_logout" %>

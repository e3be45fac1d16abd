<%@ Page Inherits="MvcAjax3P._Default" %>

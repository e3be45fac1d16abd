<%@ Application Inherits="MvcAjax3P.GlobalApplication" %>

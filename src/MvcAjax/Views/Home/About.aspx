<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="MvcAjax.Views.Home.About" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
  <h1>About</h1>
  <p>Lists the countries of a database and loads the cities of the one picked without reloading the page.</p>
</asp:Content>

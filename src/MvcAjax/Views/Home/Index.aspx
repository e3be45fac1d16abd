<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="MvcAjax.Views.Home.Index" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
  <select id="country" onchange="showCities(this.value)">
    <option value="">Choose a country</option>
<% foreach (var country in Model.CountryList) { %>
    <option value="<%= Html.Encode(country.Code) %>"><%= Html.Encode(country.Name) %></option>
<% } %>
  </select>
  <div id="cities"></div>
  <script type="text/javascript">
    function showCities(code) {
      var request = new XMLHttpRequest();
      request.onload = function () { document.getElementById("cities").innerHTML = request.responseText; };
      request.open("GET", "<%= Url.Content("~/Home/UpdateCities/") %>" + encodeURIComponent(code));
      request.send();
    }
  </script>
</asp:Content>

<%@ Page Language="C#" Inherits="MvcAjax.Views.Home.SelectCity" %>
<select id="city">
<% foreach (var city in Model.CitiesForCountry) { %>
  <option><%= Html.Encode(city.Name) %></option>
<% } %>
</select>

<%@ Application Inherits="ServerAPI.WebApiApplication" %>

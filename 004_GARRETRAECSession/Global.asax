<%@ Application Inherits="GARRETRA.EC.Session.Global" %>

<%@ Application Inherits="KendoAdditionalParametersTest.MvcApplication" %>

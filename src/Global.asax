<%@ Application Inherits="TestDatePickerKendo.MvcApplication" Language="C#" %>

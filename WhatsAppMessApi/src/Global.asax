<%@ Application Codebehind="Global.asax.cs" Inherits="WhatsAppMessApi.WebApiApplication" Language="C#" %>

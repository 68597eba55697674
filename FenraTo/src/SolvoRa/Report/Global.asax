<%@ Application Codebehind="Global.asax.cs" Inherits="SolvoRa.Report.Global" Language="C#" %>

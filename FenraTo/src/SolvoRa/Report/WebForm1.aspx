<%@ Page Language="C#" AutoEventWireup="true" Inherits="SolvoRa.Report.WebForm1" %>
<html><body><form id="form1" runat="server"></form></body></html>

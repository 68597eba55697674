<%@ Page Language="C#" AutoEventWireup="true" Inherits="SolvoRa.Report.AutoScheduler" %>

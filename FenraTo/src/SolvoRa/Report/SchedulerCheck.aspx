<%@ Page Language="C#" AutoEventWireup="true" Inherits="SolvoRa.Report.SchedulerCheck" %>
<html><body>
<form id="form1" runat="server">
<asp:DropDownList ID="OptName" runat="server">
<asp:ListItem>GetToken</asp:ListItem>
<asp:ListItem>GetConfig</asp:ListItem>
<asp:ListItem>AutoContractGeneration</asp:ListItem>
<asp:ListItem>AutoPartailPayInContractGeneration</asp:ListItem>
<asp:ListItem>ClientScanUploadResp</asp:ListItem>
<asp:ListItem>ClientPledge</asp:ListItem>
<asp:ListItem>AutoFinanceDemat</asp:ListItem>
<asp:ListItem>CDSLHoldingPDF</asp:ListItem>
</asp:DropDownList>
<asp:TextBox ID="Username" runat="server" /> <asp:TextBox ID="Password" runat="server" /> <asp:TextBox ID="Datastr" runat="server" />
<asp:TextBox ID="Firmnumber" runat="server" /> <asp:TextBox ID="Finyear" runat="server" /> <asp:TextBox ID="trdDate" runat="server" />
<asp:TextBox ID="trdEndDate" runat="server" /> <asp:TextBox ID="Clientcode" runat="server" /> <asp:TextBox ID="CDSLFirmNo" runat="server" />
<asp:Button ID="Submit" runat="server" Text="Submit" OnClick="Submit_Click" />
</form>
</body></html>

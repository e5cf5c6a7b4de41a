<%@ Page Language="C#" Inherits="deone_index" %>
<html><body><form id="form1" runat="server"><asp:Label ID="Label1" runat="server" /><asp:Label ID="Label2" runat="server" /></form></body></html>

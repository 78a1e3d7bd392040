<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="card.aspx.cs" Inherits="tnamecard.card" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>tnamecard</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Lab_Tname" runat="server" /><br />
        <asp:Label ID="Lab_Ename" runat="server" /><br />
        <asp:Label ID="Lab_Position" runat="server" /><br />
        <asp:Label ID="Lab_Department" runat="server" /><br />
        <asp:Label ID="Lab_Tel" runat="server" /><br />
        <asp:Label ID="Lab_Email" runat="server" /><br />
        <asp:PlaceHolder ID="plBarCode" runat="server" />
        <asp:HiddenField ID="carddata" runat="server" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="Button1_Click" />
    </form>
</body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="tnamecard.index" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>tnamecard</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="carddata" runat="server" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="Button1_Click" />
    </form>
</body>
</html>

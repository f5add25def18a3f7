<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="VWGDevExpress.WebForm1" %>
<%@ Register Assembly="DevExpress.Web.ASPxGridView" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>WebForm1</title>
</head>
<body>
    <form id="form1" runat="server">
        <dxwgv:ASPxGridView ID="ASPxGridView1" runat="server" AutoGenerateSelectButton="true"
            OnFocusedRowChanged="ASPxGridView1_FocusedRowChanged">
        </dxwgv:ASPxGridView>
    </form>
</body>
</html>

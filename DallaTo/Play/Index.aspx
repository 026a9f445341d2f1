<%@ Page Language="C#" Inherits="DallaTo.Play.Index" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Index</title></head>
<body>
    <form id="form1" runat="server">
        订单号 <asp:TextBox ID="WIDout_trade_no" runat="server" /><br />
        商品名称 <asp:TextBox ID="WIDsubject" runat="server" /><br />
        付款金额 <asp:TextBox ID="WIDtotal_fee" runat="server" /><br />
        商品描述 <asp:TextBox ID="WIDbody" runat="server" /><br />
        <asp:Button ID="Submit" runat="server" Text="Submit" OnClick="Submit_Click" />
    </form>
</body>
</html>

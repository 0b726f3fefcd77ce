<%@ Page Language="C#" %>
<%@ Register Assembly="FontSize" Namespace="FontSize" TagPrefix="fs" %>
<!DOCTYPE html>
<html>
<head><style>.hovered { background: #ffc; }</style></head>
<body>
    <form runat="server">
        <asp:ScriptManager runat="server" />
        <asp:Panel ID="TextPanel" runat="server" Font-Size="16px">Make this text bigger or smaller.</asp:Panel>
        <asp:Button ID="Bigger" runat="server" Text="A+" />
        <asp:Button ID="Smaller" runat="server" Text="A-" />
        <fs:FontSizeExtender runat="server" TargetControlID="TextPanel" SizePanelControlID="TextPanel"
            IncreaseSizeControlID="Bigger" DecreaseSizeControlID="Smaller" FontSizeIncrement="4" PanelHoverCssClass="hovered" />
    </form>
</body>
</html>

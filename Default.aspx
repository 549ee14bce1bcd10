<%@ Page Language="C#" %>
<%@ Register TagPrefix="t" Namespace="TimerWebPart" Assembly="TimerWebPart" %>
<script runat="server">
// Stands in for a web part zone, which Mono lacks; its WebPart cannot render its own frame.
void Page_Init(object s, EventArgs e)
{
    zone.SetRenderMethodDelegate((w, z) => { foreach (Control c in ((Control)part).Controls) c.RenderControl(w); });
}
</script>
<html><body><form runat="server">
<asp:ScriptManager runat="server" />
<asp:PlaceHolder ID="zone" runat="server"><t:TimerWebPart ID="part" runat="server" /></asp:PlaceHolder>
</form></body></html>

/*
 * Shows the server's current time in a label, refreshed once a second by an AJAX Timer inside the
 * same UpdatePanel, so each tick redraws only the panel.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;

namespace TimerWebPart
{
    [Guid("9150423f-bab2-469f-9319-0664002c8b7f")]
    public class TimerWebPart : WebPart
    {
        private Label l;
        protected override void CreateChildControls()
        {
            UpdatePanel panel = new UpdatePanel();
            panel.UpdateMode = UpdatePanelUpdateMode.Always;
            this.Controls.Add(panel);

            l = new Label();
            l.Text = DateTime.Now.ToString();
            panel.ContentTemplateContainer.Controls.Add(l);

            Timer t = new Timer();
            t.Enabled = true;
            // Interval is in milliseconds, so 1000 ticks every second.
            t.Interval = 1000;
            panel.ContentTemplateContainer.Controls.Add(t);
            t.Tick += new EventHandler<EventArgs>(t_Tick);
        }

        void t_Tick(object sender, EventArgs e)
        {
            // The tick postback rebuilds the child controls first, so l exists here.
            l.Text = DateTime.Now.ToString();
        }
    }
}

using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// A right-click menu ; App.SetMenu adds one item per Events.
    /// </summary>
    public class CommonContextMenu
    {
        public ContextMenuStrip contextMenuStrip = new ContextMenuStrip();

        public void AddItems(Events ev)
        {
            var item = new ToolStripMenuItem(ev.eventname);
            if (ev.eventHandler != null) item.Click += ev.eventHandler;
            contextMenuStrip.Items.Add(item);
        }
    }
}

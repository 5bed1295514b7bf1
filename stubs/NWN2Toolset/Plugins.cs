// Stand-in for the module toolset's plug-in interface and its menu item (see README.md).
namespace NWN2Toolset.Plugins
{
    using TD.SandBar;

    /// <summary>
    /// A plug-in class: the toolset creates it and calls Startup.
    /// </summary>
    public interface INWN2Plugin
    {
        string Name { get; }

        void Startup(INWN2PluginHost host);
    }

    public interface INWN2PluginHost
    {
        /// <summary>
        /// The plug-in's own entry in the Plugins menu.
        /// </summary>
        MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin);
    }
}

namespace TD.SandBar
{
    using System;
    using System.Windows.Forms;

    public class MenuButtonItem : ToolStripMenuItem
    {
        public event EventHandler Activate;

        public ToolStripItemCollection Items
        {
            get { return this.DropDownItems; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.Activate?.Invoke(this, e);
        }
    }
}

// Stand-in for the module toolset that loads the plug-in (see README.md): its main window, with a
// Plugins menu, the open module, the blueprint view's selection and the open area viewer.
namespace NWN2Toolset
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    using NWN2Toolset.NWN2.Data;
    using NWN2Toolset.NWN2.Views;
    using NWN2Toolset.Plugins;

    using TD.SandBar;

    public class NWN2ToolsetMainForm : Form, INWN2PluginHost
    {
        private readonly ToolStripMenuItem pluginsMenu = new ToolStripMenuItem("Plugins");

        public NWN2ToolsetMainForm()
        {
            App = this;
            this.Text = "Toolset";
            this.MainMenuStrip = new MenuStrip();
            this.MainMenuStrip.Items.Add(this.pluginsMenu);
            this.Controls.Add(this.MainMenuStrip);
        }

        public static NWN2ToolsetMainForm App { get; private set; }

        public NWN2GameModule Module { get; set; }

        public NWN2BlueprintView BlueprintView { get; } = new NWN2BlueprintView();

        public NWN2AreaContentsView AreaContents { get; } = new NWN2AreaContentsView();

        public object GetActiveViewer()
        {
            return this.AreaContents.AreaViewer;
        }

        /// <summary>
        /// Creates and starts each plug-in class of the assembly, as the toolset does at its start.
        /// </summary>
        public void LoadPlugins(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (typeof(INWN2Plugin).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    ((INWN2Plugin)Activator.CreateInstance(type)).Startup(this);
                }
            }
        }

        public MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin)
        {
            MenuButtonItem item = new MenuButtonItem { Text = plugin.Name };
            this.pluginsMenu.DropDownItems.Add(item);
            return item;
        }
    }
}

namespace Legends_AI_Plugin
{
    using NWN2Toolset.Plugins;

    using TD.SandBar;

    /// <summary>
    /// The plug-in class that the toolset starts: its menu opens the dialog on the selected
    /// creature blueprint or spawn waypoint.
    /// </summary>
    public class LegendsAIPlugin : INWN2Plugin
    {
        public string Name
        {
            get { return "Legends AI"; }
        }

        public void Startup(INWN2PluginHost cHost)
        {
            MenuButtonItem cMenu = cHost.GetMenuForPlugin(this);
            MenuButtonItem cCreature = new MenuButtonItem { Text = "Creature Blueprint" };
            cCreature.Activate += (sender, e) => new CreatureBlueprint().Show();
            MenuButtonItem cWaypoint = new MenuButtonItem { Text = "Waypoint Instance AI" };
            cWaypoint.Activate += (sender, e) => new CreatureBlueprint(true).Show();
            cMenu.Items.Add(cCreature);
            cMenu.Items.Add(cWaypoint);
        }
    }
}

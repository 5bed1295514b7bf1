// Example host: sets up the stand-in toolset (see README.md) on a folder, starts the plug-in as
// the toolset does, and prints what the plug-in left on the blueprint and the waypoint.
namespace ToolsetHost
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    using NWN2Toolset;
    using NWN2Toolset.NWN2.Data;
    using NWN2Toolset.NWN2.Data.Blueprints;
    using NWN2Toolset.NWN2.Data.Campaign;
    using NWN2Toolset.NWN2.Data.Instances;
    using NWN2Toolset.NWN2.Data.Templates;
    using NWN2Toolset.NWN2.Views;

    using OEIShared.IO;
    using OEIShared.Utils;

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : "toolset";
            Directory.CreateDirectory(Path.Combine(folder, "module"));
            Directory.CreateDirectory(Path.Combine(folder, "campaign"));

            NWN2ToolsetMainForm app = new NWN2ToolsetMainForm();
            app.Module = new NWN2GameModule { Repository = new ResourceRepository(Path.GetFullPath(Path.Combine(folder, "module"))) };
            NWN2CampaignManager.Instance.ActiveCampaign = new NWN2Campaign { Repository = new ResourceRepository(Path.GetFullPath(Path.Combine(folder, "campaign"))) };

            NWN2CreatureBlueprint creature = new NWN2CreatureBlueprint { FirstName = new LocalizedString("Guard"), LastName = new LocalizedString("Captain") };
            app.BlueprintView.Selection.Add(creature);

            NWN2WaypointInstance waypoint = new NWN2WaypointInstance();
            waypoint.Variables.Add(new Variable { Name = "LEG_SPAWN", VariableType = VariableType.Int, ValueInt = 1 });
            app.AreaContents.AreaViewer = new NWN2AreaViewer { Area = new NWN2GameArea() };
            app.AreaContents.AreaViewer.SelectedInstances.Add(waypoint);

            app.LoadPlugins(typeof(Legends_AI_Plugin.LegendsAIPlugin).Assembly);
            Application.Run(app);

            Print("Blueprint", creature.Variables);
            Print("Waypoint", waypoint.Variables);
            Console.WriteLine("OnSpawn: " + creature.OnSpawnScript);
        }

        private static void Print(string owner, List<Variable> variables)
        {
            Console.WriteLine(owner + " variables:");
            foreach (Variable variable in variables)
            {
                string value = variable.VariableType == VariableType.Int ? variable.ValueInt.ToString(CultureInfo.InvariantCulture)
                    : variable.VariableType == VariableType.Float ? variable.ValueFloat.ToString(CultureInfo.InvariantCulture)
                    : variable.ValueString;
                Console.WriteLine("  " + variable.Name + " " + variable.VariableType + " " + value);
            }
        }
    }
}

// Stand-in for the module toolset's game data (see README.md), held in memory: the module and the
// campaign with their resource folders and script palettes, blueprints, instances and variables.
namespace NWN2Toolset.NWN2.Data
{
    using System.Collections.Generic;

    using OEIShared.IO;

    public class NWN2GameModule
    {
        public ResourceRepository Repository { get; set; }

        public List<NWN2GameScript> Scripts { get; } = new List<NWN2GameScript>();
    }

    public class NWN2GameArea
    {
    }

    public class NWN2GameScript
    {
        public NWN2GameScript(ResourceEntry resource)
        {
            this.Resource = resource;
        }

        public ResourceEntry Resource { get; }

        public string Name
        {
            get { return this.Resource.ResRef.Value; }
        }
    }
}

namespace NWN2Toolset.NWN2.Data.Campaign
{
    using System.Collections.Generic;

    using OEIShared.IO;

    public class NWN2Campaign
    {
        public ResourceRepository Repository { get; set; }

        public List<NWN2GameScript> Scripts { get; } = new List<NWN2GameScript>();
    }

    public class NWN2CampaignManager
    {
        public static NWN2CampaignManager Instance { get; } = new NWN2CampaignManager();

        public NWN2Campaign ActiveCampaign { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Templates
{
    public enum VariableType
    {
        Int,
        Float,
        String
    }

    public class Variable
    {
        public string Name { get; set; }

        public VariableType VariableType { get; set; }

        public int ValueInt { get; set; }

        public float ValueFloat { get; set; }

        public string ValueString { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Blueprints
{
    using System.Collections.Generic;

    using NWN2Toolset.NWN2.Data.Templates;

    using OEIShared.IO;
    using OEIShared.Utils;

    public class NWN2CreatureBlueprint
    {
        public LocalizedString FirstName { get; set; } = new LocalizedString(string.Empty);

        public LocalizedString LastName { get; set; } = new LocalizedString(string.Empty);

        public List<Variable> Variables { get; } = new List<Variable>();

        public OEIResRef OnSpawnScript { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Instances
{
    using System.Collections.Generic;

    using NWN2Toolset.NWN2.Data.Templates;

    public class NWN2WaypointInstance
    {
        public List<Variable> Variables { get; } = new List<Variable>();
    }
}

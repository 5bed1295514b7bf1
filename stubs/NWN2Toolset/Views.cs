// Stand-in for the module toolset's views (see README.md): what is selected in the blueprint view
// and in the open area.
namespace NWN2Toolset.NWN2.Views
{
    using System.Collections.Generic;

    using NWN2Toolset.NWN2.Data;

    public class NWN2BlueprintView
    {
        public List<object> Selection { get; } = new List<object>();
    }

    public class NWN2AreaViewer
    {
        public NWN2GameArea Area { get; set; }

        public List<object> SelectedInstances { get; } = new List<object>();
    }

    public class NWN2AreaContentsView
    {
        public NWN2AreaViewer AreaViewer { get; set; }
    }
}

namespace leg_common
{
    using System.IO;
    using System.Xml.Linq;

    /// <summary>
    /// Settings read from MasterConfig.xml beside this assembly.
    /// </summary>
    public class MasterConfig
    {
        public MasterConfig()
        {
            string sFile = Path.Combine(Path.GetDirectoryName(typeof(MasterConfig).Assembly.Location), "MasterConfig.xml");
            this.CampaignLevel = XDocument.Load(sFile).Root.Element("CampaignLevel").Value;
        }

        /// <summary>
        /// "TRUE" sends generated scripts to the active campaign instead of the open module.
        /// </summary>
        public string CampaignLevel { get; private set; }
    }
}

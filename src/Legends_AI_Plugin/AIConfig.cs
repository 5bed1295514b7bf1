namespace Legends_AI_Plugin
{
    using System.IO;
    using System.Xml.Linq;

    /// <summary>
    /// Settings read from AIConfig.xml beside this assembly.
    /// </summary>
    public class AIConfig
    {
        public AIConfig()
        {
            string sFile = Path.Combine(Path.GetDirectoryName(typeof(AIConfig).Assembly.Location), "AIConfig.xml");
            this.NoPlot = XDocument.Load(sFile).Root.Element("NoPlot").Value;
        }

        /// <summary>
        /// "TRUE" checks No Plot for a profile that stores no NoPlot value.
        /// </summary>
        public string NoPlot { get; private set; }
    }
}

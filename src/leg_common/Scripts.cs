namespace leg_common
{
    using NWN2Toolset;
    using NWN2Toolset.NWN2.Data;
    using NWN2Toolset.NWN2.Data.Blueprints;
    using NWN2Toolset.NWN2.Data.Campaign;

    using OEIShared.IO;

    /// <summary>
    /// Creature scripts and the scripts of the open module and the active campaign.
    /// </summary>
    public static class Scripts
    {
        public static void UpdateCreatureScripts(NWN2CreatureBlueprint cBlueprint)
        {
            cBlueprint.OnSpawnScript = new OEIResRef("leg_ai_onspawn");
        }

        /// <summary>
        /// The script of that resource name in the module's folder or else the active campaign's;
        /// null where neither holds it.
        /// </summary>
        public static NWN2GameScript GetGameScript(string sName)
        {
            OEIResRef cResRef = new OEIResRef(sName);
            ushort iType = BWResourceTypes.GetResourceType("nss");
            ResourceEntry cEntry = NWN2ToolsetMainForm.App.Module.Repository.FindResource(cResRef, iType);
            NWN2Campaign cCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
            if (cEntry == null && cCampaign != null)
            {
                cEntry = cCampaign.Repository.FindResource(cResRef, iType);
            }

            return cEntry == null ? null : new NWN2GameScript(cEntry);
        }

        public static bool ScriptExistsInPallete(string sName)
        {
            NWN2Campaign cCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
            return NWN2ToolsetMainForm.App.Module.Scripts.Exists(cScript => cScript.Name == sName)
                || (cCampaign != null && cCampaign.Scripts.Exists(cScript => cScript.Name == sName));
        }
    }
}

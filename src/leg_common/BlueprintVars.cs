/*
 * Passes a creature blueprint's variable list to VarTable, so blueprint variables follow its
 * rules: they are matched by name and type, a missing one reads as an empty string, and setting an
 * empty value removes the variable.
 */
namespace leg_common
{
    using NWN2Toolset.NWN2.Data.Blueprints;

    /// <summary>
    /// The typed variables of a creature blueprint.
    /// </summary>
    public static class BlueprintVars
    {
        public static string GetBluePrintVariable(NWN2CreatureBlueprint cBlueprint, string sName, string sType, string sScope)
        {
            return VarTable.Get(cBlueprint.Variables, sName, sType);
        }

        public static void RemoveBluePrintVariable(NWN2CreatureBlueprint cBlueprint, string sName, string sType, string sScope)
        {
            VarTable.Remove(cBlueprint.Variables, sName, sType);
        }

        public static void UpdateBluePrintVariable(NWN2CreatureBlueprint cBlueprint, string sName, string sType, string sValue, string sScope)
        {
            VarTable.Update(cBlueprint.Variables, sName, sType, sValue);
        }
    }
}

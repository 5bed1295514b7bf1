/*
 * Passes a waypoint instance's variable list to VarTable, so its variables follow the same rules
 * as a creature blueprint's: they are matched by name and type, read as empty when missing, and
 * removed when set to empty.
 */
namespace leg_common
{
    using NWN2Toolset.NWN2.Data.Instances;

    /// <summary>
    /// The typed variables of a waypoint instance.
    /// </summary>
    public static class InstanceVars
    {
        public static string GetInstanceVariable(NWN2WaypointInstance cInstance, string sName, string sType, string sScope)
        {
            return VarTable.Get(cInstance.Variables, sName, sType);
        }

        public static void RemoveInstanceVariable(NWN2WaypointInstance cInstance, string sName, string sType, string sScope)
        {
            VarTable.Remove(cInstance.Variables, sName, sType);
        }

        public static void UpdateInstanceVariable(NWN2WaypointInstance cInstance, string sName, string sType, string sValue, string sScope)
        {
            VarTable.Update(cInstance.Variables, sName, sType, sValue);
        }
    }
}

/*
 * Declares shared enums with explicit integer values starting at zero, and three plain field-only
 * structs; nothing here holds logic or state.
 */
namespace leg_common
{
    public enum BluePrintType
    {
        Item = 0,
        Placeable = 1,
        Creature = 2,
        Trigger = 3
    }
    public enum EventType
    {
        OnDeath = 0,
        OnSpawn = 1,
        OnPerception = 2,
        OnHeartBeat = 3,
        OnClientEnter = 4,
        OnExit = 5
    }
    public enum InstanceType
    {
        WP = 0,
        Placeable = 1,
        Door = 2,
    }
    public enum QuestType
    {
        Quest = 0,
        LoreBook = 1,
        Collection = 2,
        Deed = 3,
    }
    public enum VarType
    {
        String = 0,
        Integer = 1,
        Float = 2
    }
    public struct BluePrintComboVars
    {
        public string Name;
        public string ResRef;
    }

    /// <summary>
    /// Holds the same two string fields as BluePrintComboVars, declared in the opposite order.
    /// </summary>
    public struct GlobalPrints
    {
        public string ResRef;
        public string Name;
    }
    public struct VarsList
    {
        public int ObjectiveNumber;
        public string Target;
        public string VarName;
        public string VarValue;
        /// <summary>
        /// Declared as a string rather than the VarType enum above, so any text value fits.
        /// </summary>
        public string VarType;
    }
}

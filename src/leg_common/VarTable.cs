/*
 * Converts between the string values the plug-in passes around and the toolset's typed variables,
 * matching each variable by name and by the type named Integer, Float or String. Numbers cross in
 * invariant culture, so Update's parse and Get's formatting agree. An empty string stands both for
 * a missing variable and for one to remove.
 */
namespace leg_common
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using NWN2Toolset.NWN2.Data.Templates;

    /// <summary>
    /// Reads and writes the typed variables of a blueprint or an instance. The type is given by
    /// the names of <see cref="VarType"/>: "Integer", "Float" or "String".
    /// </summary>
    internal static class VarTable
    {
        internal static string Get(List<Variable> cVariables, string sName, string sType)
        {
            // A variable with the same name but another type does not match, so a Float
            // LEG_AI_MillRange read as Integer gives an empty string.
            Variable cVariable = Find(cVariables, sName, ToVariableType(sType));
            if (cVariable == null)
            {
                return string.Empty;
            }

            switch (cVariable.VariableType)
            {
                case VariableType.Int:
                    return cVariable.ValueInt.ToString(CultureInfo.InvariantCulture);
                case VariableType.Float:
                    return cVariable.ValueFloat.ToString(CultureInfo.InvariantCulture);
                default:
                    return cVariable.ValueString;
            }
        }

        internal static void Remove(List<Variable> cVariables, string sName, string sType)
        {
            // Where nothing matches, Find gives null and List.Remove just returns false.
            cVariables.Remove(Find(cVariables, sName, ToVariableType(sType)));
        }

        /// <summary>
        /// Sets the value, adding the variable where missing; an empty value stores no variable.
        /// </summary>
        internal static void Update(List<Variable> cVariables, string sName, string sType, string sValue)
        {
            if (sValue == string.Empty)
            {
                Remove(cVariables, sName, sType);
                return;
            }

            VariableType eType = ToVariableType(sType);
            Variable cVariable = Find(cVariables, sName, eType);
            if (cVariable == null)
            {
                // A new variable goes to the end of the list, so the list order follows the order
                // of first writes.
                cVariable = new Variable { Name = sName, VariableType = eType };
                cVariables.Add(cVariable);
            }

            switch (eType)
            {
                case VariableType.Int:
                    // int.Parse throws on text such as "4.5" or "4,0", so Integer values must be
                    // plain whole numbers.
                    cVariable.ValueInt = int.Parse(sValue, CultureInfo.InvariantCulture);
                    break;
                case VariableType.Float:
                    cVariable.ValueFloat = float.Parse(sValue, CultureInfo.InvariantCulture);
                    break;
                default:
                    cVariable.ValueString = sValue;
                    break;
            }
        }

        private static Variable Find(List<Variable> cVariables, string sName, VariableType eType)
        {
            return cVariables.Find(cVariable => cVariable.Name == sName && cVariable.VariableType == eType);
        }

        private static VariableType ToVariableType(string sType)
        {
            // Enum.Parse is case-sensitive and throws on a name that VarType does not define; any
            // VarType other than Integer and Float maps to String.
            switch ((VarType)Enum.Parse(typeof(VarType), sType))
            {
                case VarType.Integer:
                    return VariableType.Int;
                case VarType.Float:
                    return VariableType.Float;
                default:
                    return VariableType.String;
            }
        }
    }
}

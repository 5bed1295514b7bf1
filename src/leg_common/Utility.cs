namespace leg_common
{
    using System.Linq;

    public static class Utility
    {
        public static string StripQuotes(string sText)
        {
            return sText.Replace("\"", string.Empty);
        }

        /// <summary>
        /// Keeps only letters, digits and underscores, as tags and script names allow.
        /// </summary>
        public static string GetCleanTagString(string sText)
        {
            return new string(sText.Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
        }
    }
}

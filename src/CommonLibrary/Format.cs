using System.Collections.Generic;

namespace PELDEBEX.Library.CommonLibrary
{
    public static class Format
    {
        /// <summary>
        /// Joins the parts that are neither null nor empty with ", ", in the order of the
        /// arguments.
        /// </summary>
        public static string FormatPostAddress(string additional, string street, string city, string province, string country, string postalCode)
        {
            var parts = new List<string>();
            foreach (string part in new[] { additional, street, city, province, country, postalCode })
            {
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            return string.Join(", ", parts);
        }
    }
}

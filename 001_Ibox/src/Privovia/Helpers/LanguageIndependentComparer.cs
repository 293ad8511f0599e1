using System.Collections.Generic;

namespace Privovia.Helpers
{
    /// <summary>
    /// Orders strings by their characters' codes, the same on every device locale.
    /// </summary>
    public class LanguageIndependentComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.CompareOrdinal(x, y);
        }
    }
}

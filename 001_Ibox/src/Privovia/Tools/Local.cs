using System.Collections.Generic;

namespace Privovia.Tools
{
    /// <summary>
    /// Localised texts looked up by id. An implementation resolves the id to the text of the
    /// device language.
    /// </summary>
    public abstract class Local
    {
        protected abstract string ResolveId(string id);

        protected abstract string ResolveId(string id, int count);

        public abstract string GetDeviceLocale();

        public abstract List<string> GetKeysContainingString(string id);

        /// <summary>
        /// The resolved text is used as a format string for the arguments, if any are given.
        /// </summary>
        public string GetTxt(string id, params object[] args)
        {
            var txt = ResolveId(id);
            if (args == null || args.Length == 0)
                return txt;
            return string.Format(txt, args);
        }
    }
}

/*
 * Resolves localisation ids to Android string resources through a table built by reflection from
 * the public constant fields of the given type. The table is keyed by lower-cased field name, and
 * ids with no matching constant come back unchanged except for being lower-cased.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Privovia.Tools;

using Android.App;
using Android.Content.Res;

namespace Privovia.Droid.Tools {
    public class AndroidLocal : Local {
        private Dictionary<string, int> IdMap;
        private Resources Resources;

        public AndroidLocal (Resources res, Type dictionary) {
            ParseDictionary (dictionary);
            Resources = res;
        }

        protected void ParseDictionary (Type dictionary) {
            IdMap = new Dictionary<string, int> ();
            var fields = dictionary.GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy); 
            foreach (var field in fields) {
                if (field.IsLiteral && !field.IsInitOnly) {
                    // Only compile-time constants are taken, and a field named Welcome_Title
                    // becomes the key "welcome_title". Two constants whose names differ only by
                    // case make Add throw.
                    IdMap.Add (field.Name.ToLower(), Convert.ToInt32(field.GetRawConstantValue()));
                }
            }
        }

        protected override string ResolveId (string id)
        {
            // Both keys and ids are lower-cased, so the lookup ignores case. An unknown id is
            // returned as the text itself.
            id = id.ToLower();
            if (!IdMap.ContainsKey (id))
                return id;

            return Resources.GetString (IdMap [id]);
        }

        protected override string ResolveId (string id, int count)
        {
            id = id.ToLower();
            if (!IdMap.ContainsKey (id))
                return id;

            // count selects the plural form that fits the device language.
            return Resources.GetQuantityString (IdMap [id], count);
        }

        public override string GetDeviceLocale () {
            return Resources.Configuration.Locale.Language;
        }

        /// <summary>
        /// Substring match against the lower-cased keys. id itself is not lower-cased, so uppercase
        /// letters in it never match.
        /// </summary>
        public override List<string> GetKeysContainingString(string id) {
            return System.Linq.Enumerable.ToList (
                from str
                in IdMap
                where str.Key.Contains(id)
                select str.Key);
        }
    }
}

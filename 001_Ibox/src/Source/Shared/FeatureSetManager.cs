/*
 * Keeps a static, process-wide list of enabled features and compares required feature names
 * against it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Source.Shared
{
    public class FeatureSetManager
    {
        public enum Feature
        {
            Shower = 0
        }

        private static List<Feature> featureList = new List<Feature>();

        private FeatureSetManager()
        {
        }

        public static bool HasFeature(Feature feature)
        {
            return featureList.Contains(feature);
        }

        public static void AddFeature(Feature feature)
        {
            featureList.Add(feature);
        }

        public static List<string> DistinctFromRequired(List<string> required)
        {
            // Compares against lowercased enum names and drops duplicates. For example, required
            // {"shower", "light", "light"} with Shower added gives {"light"}, while "Shower" would
            // not match.
            return required.Except(featureList.Select(x => x.ToString().ToLower()).ToList()).ToList();
        }

    }
}

// Stand-in for Mono.Android's Android.Content.Res: Resources reads the app's Resources/values*/*.xml
// (copied to the build output) and finds resource names through the app's Resource class; assets come
// from the output's Assets folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }

        internal Resources() { }

        public AssetManager Assets { get; } = new AssetManager();

        public DisplayMetrics DisplayMetrics { get; } = DisplayMetrics.ForScreen(Android.Host.AndroidHost.IsTablet);

        public Configuration Configuration { get; } = new Configuration();

        public string GetString(int id) => ResourceTable.Text(ResourceTable.Value("String", id, "string"));

        public string GetString(int id, params Java.Lang.Object[] formatArgs) => ResourceTable.JavaFormat(GetString(id), formatArgs);

        /// <summary>
        /// Styling tags such as &lt;b&gt; are dropped, since the element's Value keeps only its
        /// text, where Android's getText returns them as spans.
        /// </summary>
        public string GetText(int id) => GetString(id);

        public string GetQuantityString(int id, int quantity)
        {
            var kind = ResourceTable.Name("Plurals", id) != null ? "Plurals" : "String";
            var element = ResourceTable.Value(kind, id, kind == "Plurals" ? "plurals" : "string");
            if (kind == "String")
                return ResourceTable.Text(element);
            var items = element.Elements("item").ToList();
            // Only one (for a quantity of exactly 1) and other are picked; Android follows the
            // locale's plural rules, which can also select zero, two, few or many.
            var wanted = quantity == 1 ? "one" : "other";
            var item = items.FirstOrDefault(i => (string)i.Attribute("quantity") == wanted) ?? items.FirstOrDefault(i => (string)i.Attribute("quantity") == "other") ?? items.First();
            return ResourceTable.Text(item);
        }

        public int GetInteger(int id) => int.Parse(ResourceTable.Resolve(ResourceTable.Value("Integer", id, "integer").Value.Trim()), CultureInfo.InvariantCulture);

        public bool GetBoolean(int id) => bool.Parse(ResourceTable.Resolve(ResourceTable.Value("Boolean", id, "bool").Value.Trim()));

        /// <summary>A colour, or a colour state list file such as drawable/x.xml (a &lt;selector&gt;): its default, the last item's.</summary>
        public Color GetColor(int id) => new Color(ResourceTable.ParseColor(ResourceTable.Name("Color", id) == null && ResourceTable.Name("Drawable", id) != null
            ? XDocument.Load(ResourceTable.File("Drawable", id)).Root.Elements().Last().Attributes().First(a => a.Name.LocalName == "color").Value
            : ResourceTable.Value("Color", id, "color").Value.Trim()));

        public float GetDimension(int id) => ResourceTable.ParseDimension(ResourceTable.Value("Dimension", id, "dimen").Value.Trim());

        public int GetDimensionPixelSize(int id)
        {
            var px = GetDimension(id);
            // Adding 0.5 and then truncating rounds negatives toward zero, so -1.6 px gives -1,
            // where Android subtracts 0.5 for negatives and gives -2.
            var size = (int)(px + 0.5f);
            return size != 0 || px == 0 ? size : (px > 0 ? 1 : -1);
        }

        /// <summary>Drawables are not read; the drawable only knows its resource id (a nine-patch for a .9.png file).</summary>
        public Drawable GetDrawable(int id)
        {
            if (ResourceTable.Name("Drawable", id) == null && ResourceTable.Name("Mipmap", id) == null && ResourceTable.Name("Color", id) == null)
                throw new NotFoundException("Drawable resource ID #0x" + id.ToString("x"));
            return ResourceTable.IsNinePatch(id) ? new NinePatchDrawable { ResourceId = id } : new Drawable { ResourceId = id };
        }

        /// <summary>The app's resources by name; the Android framework's own ("android" package) are not here.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (defPackage == "android")
                return 0;
            // A name of the form type/name or package:type/name is not split here, and a null
            // defType throws; Android accepts both forms and takes the parts they name.
            return ResourceTable.Id(ResourceTable.KindOf(defType), name);
        }
    }

    /// <summary>Styled attributes as the stand-in gives them: none, so each read is its default.</summary>
    public class TypedArray : Java.Lang.Object
    {
        internal TypedArray() { }

        public string GetString(int index) => null;

        public void Recycle() { }
    }

    public sealed class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
    }

    public sealed class AssetManager : Java.Lang.Object
    {
        internal static string Root => System.IO.Path.Combine(AppContext.BaseDirectory, "Assets");

        internal AssetManager() { }

        /// <summary>Reads Assets/&lt;path&gt; from the app's build output.</summary>
        public Stream Open(string fileName) => System.IO.File.OpenRead(System.IO.Path.Combine(Root, fileName));

        /// <summary>The names in the folder Assets/&lt;path&gt; (none if it is missing).</summary>
        public string[] List(string path)
        {
            var dir = System.IO.Path.Combine(Root, path);
            return System.IO.Directory.Exists(dir)
                ? System.IO.Directory.GetFileSystemEntries(dir).Select(System.IO.Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray()
                : new string[0];
        }
    }

    /// <summary>
    /// The app's resources: ids and their names from the app's Resource class (set by the host, or the
    /// loaded class named Resource with a nested Layout), values and files from Resources/ in the build
    /// output, choosing among qualified folders (values-sw600dp, layout-land, ...) as Android does for the
    /// screen the host started with.
    /// </summary>
    internal static class ResourceTable
    {
        private static readonly object gate = new object();
        private static Type resourceClass;
        private static Assembly hint;
        private static Dictionary<string, Dictionary<int, string>> names;
        private static Dictionary<string, Dictionary<string, int>> ids;
        private static Dictionary<string, Dictionary<string, XElement>> values;

        internal static string Root => System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");

        internal static void Reset(Type rc)
        {
            lock (gate) {
                resourceClass = rc;
                names = null;
                ids = null;
                values = null;
            }
        }

        internal static void Hint(Assembly assembly)
        {
            lock (gate)
                if (resourceClass == null && names == null)
                    hint = assembly;
        }

        /// <summary>Xamarin's Resource nested class name to Android's resource type name.</summary>
        internal static string TypeOf(string kind)
        {
            switch (kind) {
            case "Animation": return "anim";
            case "Attribute": return "attr";
            case "Boolean": return "bool";
            case "Dimension": return "dimen";
            default: return kind.ToLowerInvariant();
            }
        }

        internal static string KindOf(string type)
        {
            switch (type) {
            case "anim": return "Animation";
            case "attr": return "Attribute";
            case "bool": return "Boolean";
            case "dimen": return "Dimension";
            default: return char.ToUpperInvariant(type[0]) + type.Substring(1);
            }
        }

        /// <summary>Reads the Resource class once it is known (its assembly may load after the host starts).</summary>
        private static bool EnsureIds()
        {
            lock (gate) {
                if (names != null)
                    return true;
                var rc = resourceClass ?? FindResourceClass();
                if (rc == null)
                    return false;
                names = new Dictionary<string, Dictionary<int, string>>();
                ids = new Dictionary<string, Dictionary<string, int>>();
                foreach (var nested in rc.GetNestedTypes()) {
                    var byId = names[nested.Name] = new Dictionary<int, string>();
                    var byName = ids[nested.Name] = new Dictionary<string, int>(StringComparer.Ordinal);
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static)) {
                        if (f.FieldType != typeof(int))
                            continue;
                        var value = (int)(f.IsLiteral ? f.GetRawConstantValue() : f.GetValue(null));
                        if (!byId.ContainsKey(value))
                            byId[value] = f.Name;
                        byName[f.Name] = value;
                    }
                }
                return true;
            }
        }

        private static Type FindResourceClass()
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
            if (hint != null)
                assemblies.Insert(0, hint);
            foreach (var a in assemblies) {
                if (a == typeof(ResourceTable).Assembly || a.IsDynamic)
                    continue;
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var found = types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null && t.GetNestedType("Id") != null && t.Namespace != "AndroidHUD");
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The name of the constant with that value in Resource.&lt;kind&gt;, or null.</summary>
        internal static string Name(string kind, int id)
        {
            if (!EnsureIds())
                return null;
            return names.TryGetValue(kind, out var byId) && byId.TryGetValue(id, out var name) ? name : null;
        }

        /// <summary>The value of Resource.&lt;kind&gt;.&lt;name&gt; (exact case first), or 0.</summary>
        internal static int Id(string kind, string name)
        {
            if (!EnsureIds() || !ids.TryGetValue(kind, out var byName))
                return 0;
            if (byName.TryGetValue(name, out var id))
                return id;
            return byName.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        // ---- qualified folders -------------------------------------------------------------------

        /// <summary>
        /// How well a folder's qualifiers fit the screen: null if one does not apply, else a rank to
        /// sort by (Android's order: locale, smallest width, width, height, size, orientation, version).
        /// </summary>
        private static long[] Rank(string folder)
        {
            var tablet = Android.Host.AndroidHost.IsTablet;
            var m = DisplayMetrics.ForScreen(tablet);
            int wdp = (int)(m.WidthPixels / m.Density), hdp = (int)(m.HeightPixels / m.Density);
            int sizeClass = tablet ? 4 : 2; // small 1, normal 2, large 3, xlarge 4
            var rank = new long[7];
            // Density qualifiers add nothing to the rank, so hdpi and xxhdpi folders tie, where
            // Android picks the one nearest the screen density.
            foreach (var q in folder.Split('-').Skip(1)) {
                Match mm;
                if ((mm = Regex.Match(q, @"^sw(\d+)dp$")).Success) {
                    var n = int.Parse(mm.Groups[1].Value);
                    if (n > Math.Min(wdp, hdp)) return null;
                    rank[1] = n;
                } else if ((mm = Regex.Match(q, @"^w(\d+)dp$")).Success) {
                    var n = int.Parse(mm.Groups[1].Value);
                    if (n > wdp) return null;
                    rank[2] = n;
                } else if ((mm = Regex.Match(q, @"^h(\d+)dp$")).Success) {
                    var n = int.Parse(mm.Groups[1].Value);
                    if (n > hdp) return null;
                    rank[3] = n;
                } else if (Array.IndexOf(new[] { "small", "normal", "large", "xlarge" }, q) is int s && s >= 0) {
                    if (s + 1 > sizeClass) return null;
                    rank[4] = s + 1;
                } else if (q == "land" || q == "port") {
                    if ((q == "land") != (wdp > hdp)) return null;
                    rank[5] = 1;
                } else if ((mm = Regex.Match(q, @"^v(\d+)$")).Success) {
                    var n = int.Parse(mm.Groups[1].Value);
                    if (n > (int)Android.OS.Build.VERSION.SdkInt) return null;
                    rank[6] = n;
                } else if (Regex.IsMatch(q, @"^(l|m|h|xh|xxh|xxxh|tv|no|any)dpi$")) {
                    // drawables only; any density will do
                } else if (Regex.IsMatch(q, "^[a-z]{2}$") || Regex.IsMatch(q, "^r[A-Z]{2}$")) {
                    var locale = Java.Util.Locale.Default;
                    if (q.Length == 2 ? q != locale.Language : q.Substring(1) != locale.Country) return null;
                    rank[0]++;
                } else {
                    // Any other qualifier, such as notnight or finger, drops the folder, where
                    // Android uses such a folder when the device matches it.
                    return null;
                }
            }
            return rank;
        }

        private static int Compare(long[] a, long[] b)
        {
            for (var i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return a[i].CompareTo(b[i]);
            return 0;
        }

        /// <summary>The folders of that type that fit the screen, the best last.</summary>
        private static List<string> Folders(string type)
        {
            if (!Directory.Exists(Root))
                return new List<string>();
            return Directory.GetDirectories(Root)
                .Select(d => (dir: d, name: System.IO.Path.GetFileName(d)))
                .Where(d => d.name == type || d.name.StartsWith(type + "-", StringComparison.Ordinal))
                .Select(d => (d.dir, rank: Rank(d.name)))
                .Where(d => d.rank != null)
                .OrderBy(d => d.rank, Comparer<long[]>.Create(Compare))
                .Select(d => d.dir)
                .ToList();
        }

        /// <summary>The file for Resource.&lt;kind&gt;.&lt;id&gt; (e.g. layout/main.xml) from the best fitting folder.</summary>
        internal static string File(string kind, int id)
        {
            var name = Name(kind, id) ?? throw new Resources.NotFoundException(kind + " resource ID #0x" + id.ToString("x"));
            foreach (var dir in Folders(TypeOf(kind)).AsEnumerable().Reverse()) {
                var file = Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(System.IO.Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
                if (file != null)
                    return file;
            }
            throw new Resources.NotFoundException("No file for " + TypeOf(kind) + "/" + name + " under " + Root);
        }

        internal static bool IsNinePatch(int drawableId) => new[] { "Drawable", "Mipmap" }.Any(kind =>
            Name(kind, drawableId) is string name && Folders(TypeOf(kind)).Any(dir => System.IO.File.Exists(System.IO.Path.Combine(dir, name + ".9.png"))));

        // ---- values --------------------------------------------------------------------------------

        private static void EnsureValues()
        {
            lock (gate) {
                if (values != null)
                    return;
                values = new Dictionary<string, Dictionary<string, XElement>>();
                foreach (var dir in Folders("values")) {
                    foreach (var file in Directory.GetFiles(dir, "*.xml").OrderBy(f => f, StringComparer.Ordinal)) {
                        foreach (var e in XDocument.Load(file).Root.Elements()) {
                            var name = (string)e.Attribute("name");
                            if (name == null)
                                continue;
                            var tag = e.Name.LocalName;
                            var type = tag == "item" ? (string)e.Attribute("type") ?? "item" : tag.EndsWith("array") ? "array" : tag;
                            if (!values.TryGetValue(type, out var byName))
                                values[type] = byName = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);
                            byName[name.Replace('.', '_')] = e;
                        }
                    }
                }
            }
        }

        internal static XElement Value(string type, string name)
        {
            EnsureValues();
            return values.TryGetValue(type, out var byName) && byName.TryGetValue(name, out var e) ? e : null;
        }

        internal static XElement Value(string kind, int id, string type)
        {
            var name = Name(kind, id) ?? throw new Resources.NotFoundException(kind + " resource ID #0x" + id.ToString("x"));
            return Value(type, name) ?? throw new Resources.NotFoundException("No value for " + type + "/" + name + " in " + Root);
        }

        /// <summary>A reference like @string/x or @color/y followed to its value; other text as it is.</summary>
        internal static string Resolve(string text)
        {
            for (var i = 0; i < 10 && text != null && text.StartsWith("@") && text.Contains("/"); i++) {
                var slash = text.IndexOf('/');
                // A framework reference such as @android:color/white yields the type
                // android:color, which no values file fills, so it throws NotFoundException where
                // Android would resolve it; ?attr/ theme references are returned unchanged.
                var type = text.Substring(1, slash - 1);
                var e = Value(type, text.Substring(slash + 1));
                if (e == null)
                    throw new Resources.NotFoundException("No value for " + text);
                text = type == "string" ? Text(e) : e.Value.Trim();
            }
            return text;
        }

        /// <summary>A string resource's text: quotes removed, white space collapsed outside them, escapes undone.</summary>
        internal static string Text(XElement e)
        {
            var raw = e.Value;
            if (raw.StartsWith("@"))
                return Resolve(raw.Trim());
            var sb = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < raw.Length; i++) {
                var c = raw[i];
                if (c == '"') {
                    quoted = !quoted;
                } else if (c == '\\' && i + 1 < raw.Length) {
                    var n = raw[++i];
                    switch (n) {
                    case 'n': sb.Append('\n'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u' when i + 4 < raw.Length:
                        sb.Append((char)int.Parse(raw.Substring(i + 1, 4), NumberStyles.HexNumber));
                        i += 4;
                        break;
                    default: sb.Append(n); break;
                    }
                } else if (!quoted && char.IsWhiteSpace(c)) {
                    if (sb.Length > 0 && sb[sb.Length - 1] != ' ')
                        sb.Append(' ');
                } else {
                    sb.Append(c);
                }
            }
            return raw.TrimEnd().EndsWith("\"") ? sb.ToString() : sb.ToString().TrimEnd();
        }

        /// <summary>Java's String.format for the conversions resources use (%s %d %f %x %c %b %% %n, n$ positions).</summary>
        internal static string JavaFormat(string format, object[] args)
        {
            var next = 0;
            return Regex.Replace(format, @"%(\d+\$)?([-#+ 0,(]*)(\d+)?(\.\d+)?([a-zA-Z%])", m => {
                var conv = m.Groups[5].Value;
                if (conv == "%") return "%";
                if (conv == "n") return "\n";
                var index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1 : next++;
                // A missing argument becomes null, printed as null by %s and as 0 by %d, where
                // Java throws MissingFormatArgumentException.
                var arg = index < args.Length ? args[index] : null;
                if (arg is Java.Lang.Boxed boxed)
                    arg = boxed.Value;
                // Only the -, 0 and , flags take effect; +, space, # and ( are matched but
                // ignored, so %+d of 5 gives 5 here and +5 in Java.
                var flags = m.Groups[2].Value;
                var precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1)) : -1;
                string text;
                switch (conv.ToLowerInvariant()) {
                // Numbers use the invariant culture, where Android formats with the
                // configuration's first locale, so %.2f of 3.5 gives 3,50 there for German but
                // 3.50 here.
                case "d": text = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString(flags.Contains(",") ? "N0" : "D", CultureInfo.InvariantCulture); break;
                case "f": text = Convert.ToDouble(arg, CultureInfo.InvariantCulture).ToString("F" + (precision < 0 ? 6 : precision), CultureInfo.InvariantCulture); break;
                case "x": text = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString("x"); break;
                case "b": text = arg is bool b ? (b ? "true" : "false") : (arg != null ? "true" : "false"); break;
                // Other conversions, such as %e or %o, fall back to the argument's plain string
                // form, where Java formats them in exponent or octal form.
                default: text = arg == null ? "null" : Convert.ToString(arg, CultureInfo.InvariantCulture); break;
                }
                if (conv == "s" && precision >= 0 && text.Length > precision)
                    text = text.Substring(0, precision);
                if (char.IsUpper(conv[0]))
                    text = text.ToUpperInvariant();
                if (m.Groups[3].Success) {
                    var width = int.Parse(m.Groups[3].Value);
                    text = flags.Contains("-") ? text.PadRight(width) : text.PadLeft(width, flags.Contains("0") ? '0' : ' ');
                }
                return text;
            });
        }

        internal static int ParseColor(string text)
        {
            text = Resolve(text);
            var hex = text.TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            var value = uint.Parse(hex, NumberStyles.HexNumber);
            if (hex.Length == 6)
                value |= 0xff000000;
            return unchecked((int)value);
        }

        /// <summary>A dimension in pixels for the host's screen (dp, sp, px, pt, in, mm).</summary>
        internal static float ParseDimension(string text)
        {
            text = Resolve(text);
            var m = Regex.Match(text, @"^(-?[\d.]+)\s*(dp|dip|sp|px|pt|in|mm)?$");
            if (!m.Success)
                throw new FormatException("Not a dimension: " + text);
            var value = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            var metrics = DisplayMetrics.ForScreen(Android.Host.AndroidHost.IsTablet);
            switch (m.Groups[2].Value) {
            case "dp": case "dip": return value * metrics.Density;
            case "sp": return value * metrics.ScaledDensity;
            case "pt": return value * metrics.Xdpi / 72f;
            case "in": return value * metrics.Xdpi;
            case "mm": return value * metrics.Xdpi / 25.4f;
            default: return value;
            }
        }
    }
}

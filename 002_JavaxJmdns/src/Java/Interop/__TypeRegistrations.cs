/*
 * Registers lookup functions that map Java class names in the javax/jmdns and javax/jmdns/impl
 * packages to managed binding types, building each package's mapping table on its first lookup.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_javax_jmdns_mappings;
		static string[] package_javax_jmdns_impl_mappings;

		public  static void RegisterPackages() {
			// The two arrays are parallel: each package name pairs with the lookup function at the
			// same position.
			TypeManager.RegisterPackages(
					new string[]{"javax/jmdns", "javax/jmdns/impl"},
					new System.Converter<string, System.Type> [] {lookup_javax_jmdns_package, lookup_javax_jmdns_impl_package});
		}

		/// <summary>
		/// Returns null when no mapping exists; otherwise resolves the managed type name with
		/// Type.GetType.
		/// </summary>
		internal static System.Type Lookup (string[] mappings, string javaType)
		{
			string tmap = TypeManager.LookupTypeMapping (mappings, javaType);
			return tmap != null ? System.Type.GetType (tmap) : default(System.Type);
		}
		static System.Type lookup_javax_jmdns_package (string klass)
		{
			if (package_javax_jmdns_mappings != null) {
				return Lookup (package_javax_jmdns_mappings, klass);
			}
			// Entries are Java name, colon, managed name; the nested
			// NetworkTopologyDiscovery$Factory maps to the flat
			// Javax.Jmdns.NetworkTopologyDiscoveryFactory.
			package_javax_jmdns_mappings = new string[]{
				"javax/jmdns/NetworkTopologyDiscovery$Factory:Javax.Jmdns.NetworkTopologyDiscoveryFactory",
			};
			return Lookup (package_javax_jmdns_mappings, klass);
		}
		static System.Type lookup_javax_jmdns_impl_package (string klass)
		{
			if (package_javax_jmdns_impl_mappings != null) {
				return Lookup (package_javax_jmdns_impl_mappings, klass);
			}
			package_javax_jmdns_impl_mappings = new string[]{
				"javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore:Javax.Jmdns.Impl.DNSStatefulObjectDNSStatefulObjectSemaphore",
				"javax/jmdns/impl/DNSTaskStarter$DNSTaskStarterImpl:Javax.Jmdns.Impl.DNSTaskStarterDNSTaskStarterImpl",
				"javax/jmdns/impl/DNSTaskStarter$Factory:Javax.Jmdns.Impl.DNSTaskStarterFactory",
			};
			return Lookup (package_javax_jmdns_impl_mappings, klass);
		}
	}
}

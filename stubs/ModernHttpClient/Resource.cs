// Stand-in for the ModernHttpClient library's generated resource class: only the field the app's
// Resource.UpdateIdValues assigns. The library itself is not used here.
namespace ModernHttpClient
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}

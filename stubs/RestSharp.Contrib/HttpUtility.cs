// Stand-in for RestSharp.Contrib's HttpUtility (gone from the RestSharp versions NuGet serves):
// UrlEncode handed on to System.Web.HttpUtility, which escapes the same way ('+' for a space,
// lower-case hex).
namespace RestSharp.Contrib
{
    public static class HttpUtility
    {
        public static string UrlEncode(string str)
        {
            return System.Web.HttpUtility.UrlEncode(str);
        }
    }
}

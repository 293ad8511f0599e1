using RestSharp;

namespace Privovia.Tools
{
    /// <summary>
    /// Removes what a server may put around a JSON body (a byte order mark, surrounding white
    /// space), so the body can be deserialised.
    /// </summary>
    public static class IRestResponseClean
    {
        public static IRestResponse Clean(IRestResponse response)
        {
            if (response?.Content != null)
                response.Content = response.Content.Trim('\uFEFF', ' ', '\t', '\r', '\n');
            return response;
        }
    }
}

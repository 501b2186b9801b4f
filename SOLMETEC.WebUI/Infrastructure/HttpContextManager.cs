using System.Web;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// The current request as HttpContextBase.
    /// </summary>
    public static class HttpContextManager
    {
        public static HttpContextBase Current
        {
            get
            {
                // A new wrapper is made on each read. Outside a request the result is null, which
                // CurrentUser allows for.
                return HttpContext.Current == null ? null : new HttpContextWrapper(HttpContext.Current);
            }
        }
    }
}

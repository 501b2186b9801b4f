using System.Web;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// The current request as HttpContextBase; a test may put its own in place.
    /// </summary>
    public static class HttpContextManager
    {
        private static HttpContextBase _context;

        public static HttpContextBase Current
        {
            get
            {
                if (_context != null)
                    return _context;
                return HttpContext.Current == null ? null : new HttpContextWrapper(HttpContext.Current);
            }
        }

        public static void SetCurrentContext(HttpContextBase context)
        {
            _context = context;
        }
    }
}

// Stand-in for ELMAH's ErrorSignal (the package is not served here): the members the repositories
// call. A raised error is written to standard error, with the request URL when there is a request;
// under the web host that is the host's log in .run/.
using System;
using System.Web;

namespace Elmah
{
    public class ErrorSignal
    {
        private readonly HttpContext _context;

        private ErrorSignal(HttpContext context)
        {
            _context = context;
        }

        public static ErrorSignal FromCurrentContext()
        {
            return new ErrorSignal(HttpContext.Current);
        }

        public void Raise(Exception e)
        {
            string url = null;
            try
            {
                url = _context?.Request.Url.ToString();
            }
            catch (HttpException)
            {
            }
            Console.Error.WriteLine("{0:u} ERROR{1} {2}", DateTime.Now, url == null ? "" : " " + url, e);
        }
    }
}

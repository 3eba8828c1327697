/*
 * Exposes the static HttpException.CreateFromLastError as an instance method so dispatch callers
 * can reach it.
 */
using VallaRel.Common;

namespace VallaRel.Web
{
    public class HttpExceptionHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Web.HttpException CreateFromLastError(string message)
        {
            return System.Web.HttpException.CreateFromLastError(message);                
        }
    }
}

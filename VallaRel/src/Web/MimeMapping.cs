/*
 * Exposes the static System.Web.MimeMapping.GetMimeMapping as an instance method for late-bound
 * callers.
 */
using System.Runtime.InteropServices;
namespace VallaRel.Web
{
    public class MimeMapping
    {

        [DispId(0)]
        public string GetMimeMapping(string fileName)
        {
             return System.Web.MimeMapping.GetMimeMapping(fileName);
        }

    }
}

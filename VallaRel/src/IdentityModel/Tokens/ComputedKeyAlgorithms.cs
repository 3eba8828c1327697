/*
 * Exposes one fixed algorithm identifier string to COM callers as a read-only instance property;
 * it wraps no framework object and holds no state.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
namespace VallaRel.IdentityModel.Tokens
{
    public class ComputedKeyAlgorithms
    {
        [global::System.Runtime.InteropServices.ComVisible(true), DispId(0)]
        public string Psha1
        {
            get { return "http://schemas.microsoft.com/idfx/computedkeyalgorithm/psha1"; }
        }

    }

}

/*
 * Exposes the library's static maximum custom-ACE opaque length through an instance property.
 */
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace VallaRel.Security.AccessControl
{
    public class CustomAceHelper
    {
        [DispId(0)]
        public int MaxOpaqueLength { get { return System.Security.AccessControl.CustomAce.MaxOpaqueLength; } }
    }
}

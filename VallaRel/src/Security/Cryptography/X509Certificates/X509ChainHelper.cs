/*
 * Exposes to COM a factory that creates a platform X509Chain through X509Chain.Create and converts
 * it to this library's X509Chain wrapper.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    [Guid("f3a9aab3-327a-4e88-85fc-ad478601b6d0"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ADD("X509ChainHelper")]
    public class X509ChainHelper
    {
        #region "Static Methods"

        [DispId(0)]
        public X509Chain Create()
        {
            return (X509Chain)System.Security.Cryptography.X509Certificates.X509Chain.Create();
        }

        #endregion

    }
}

/*
 * Exposes the framework SecurityIdentifier's static binary length bounds as instance properties,
 * since COM clients call members on an object instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
namespace VallaRel.Security.Principal 
{
    [ComVisible(true)]
    [Guid("62E01F3C-31C1-4380-9C43-BC7CBA165045")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class SecurityIdentifierHelper
    {
            /// <summary>
            /// Smallest byte length of a binary security identifier, fixed by the framework.
            /// </summary>
            [DispId(0)]
            public int MinBinaryLength
            {
                get
                {
                    return System.Security.Principal.SecurityIdentifier.MinBinaryLength;
                }
            }
            [DispId(1)]
            public int MaxBinaryLength
            {
                get
                {
                    return System.Security.Principal.SecurityIdentifier.MaxBinaryLength;
                }
            }
    }
}

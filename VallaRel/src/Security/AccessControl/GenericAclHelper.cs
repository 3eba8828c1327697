/*
 * Exposes the static GenericAcl constants for ACL revision numbers and maximum binary length as
 * read-only instance properties, so late-bound callers can read them.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    public class GenericAclHelper
    {
        [DispId(0)]
        public Byte AclRevision { get { return System.Security.AccessControl.GenericAcl.AclRevision; } }
        [DispId(1)]
        public Byte AclRevisionDS { get { return System.Security.AccessControl.GenericAcl.AclRevisionDS; } }
        [DispId(2)]
        public int MaxBinaryLength { get { return System.Security.AccessControl.GenericAcl.MaxBinaryLength; } }
    }
}

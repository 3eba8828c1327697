/*
 * Exposes the framework's static GenericAce.CreateFromBinaryForm through an instance member,
 * casting the ByteArray to byte[] before the call.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    public class GenericAceHelper
    {
        [DispId(0)]
        public GenericAce CreateFromBinaryForm(ByteArray binaryForm, Int32 offset)
        { return System.Security.AccessControl.GenericAce.CreateFromBinaryForm((byte[])binaryForm, offset); }
    }
}

/*
 * Wraps a framework OleDbSchemaGuid for late-bound callers, following the same pattern as the
 * permission-attribute wrapper. Implicit conversions go to and from the raw object and ClrObject,
 * with null mapping to null, and members with dispatch ids forward to the one wrapped instance.
 * The framework type holds its schema identifiers only as static fields, so this wrapper exposes
 * just identity, text, hashing and conversion. OleDbSchemaGuidHelper exposes the identifiers
 * themselves.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.OleDb
{
    public class OleDbSchemaGuid : IClrObject
    {
        private System.Data.OleDb.OleDbSchemaGuid _OleDbSchemaGuid;

        public static implicit operator OleDbSchemaGuid(
            System.Data.OleDb.OleDbSchemaGuid oleDbSchemaGuid)
        {
            return oleDbSchemaGuid == null ? null : new OleDbSchemaGuid(oleDbSchemaGuid);
        }

        public static implicit operator
            System.Data.OleDb.OleDbSchemaGuid(OleDbSchemaGuid oleDbSchemaGuid)
        {
            return oleDbSchemaGuid == null ? null : oleDbSchemaGuid._OleDbSchemaGuid;
        }

        public static implicit operator OleDbSchemaGuid(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new OleDbSchemaGuid((System.Data.OleDb.OleDbSchemaGuid) rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(OleDbSchemaGuid oleDbSchemaGuid)
        {
            return oleDbSchemaGuid == null
                ? null
                : oleDbSchemaGuid._OleDbSchemaGuid.AsClrObject();
        }

        public OleDbSchemaGuid(System.Data.OleDb.OleDbSchemaGuid oleDbSchemaGuid)
        {
            _OleDbSchemaGuid = oleDbSchemaGuid;
        }

        /// <summary>
        /// Wraps a newly constructed framework instance.
        /// </summary>
        public OleDbSchemaGuid()
        {
            _OleDbSchemaGuid = new System.Data.OleDb.OleDbSchemaGuid();
        }

        [DispId(0)]
        public override string ToString()
        {
            return _OleDbSchemaGuid.ToString();
        }

        /// <summary>
        /// The argument is unwrapped, so wrappers and raw objects compare by the framework's
        /// equality, and GetHashCode forwards the same way to match.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _OleDbSchemaGuid.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbSchemaGuid.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _OleDbSchemaGuid.GetHashCode();
        }

        /// <summary>
        /// GetType reports the framework type, while GetWrappedType reports the wrapper's own
        /// runtime type.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return _OleDbSchemaGuid.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _OleDbSchemaGuid;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _OleDbSchemaGuid.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _OleDbSchemaGuid.AsClrObject();
        }
    }
}

/*
 * Wraps a framework AttributeMetadata, the per-attribute record that
 * ActiveDirectoryReplicationMetadata's indexer yields, as an IClrObject with numbered dispatch
 * IDs. All properties are read-only and forward to the stored object. That indexer obtains
 * instances through the implicit operator from the framework type, which maps null to null.
 */
using System;
using VallaRel.Common;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class AttributeMetadata : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.AttributeMetadata _AttributeMetadata;
        /// <summary>
        /// Stores the framework object without a null check; every property reads from it.
        /// </summary>
        public AttributeMetadata(System.DirectoryServices.ActiveDirectory.AttributeMetadata attributeMetadata) { _AttributeMetadata = attributeMetadata; }

        public static implicit operator AttributeMetadata(System.DirectoryServices.ActiveDirectory.AttributeMetadata attributeMetadata) { return (attributeMetadata != null) ? new AttributeMetadata(attributeMetadata) : null; }
        public static implicit operator System.DirectoryServices.ActiveDirectory.AttributeMetadata(AttributeMetadata attributeMetadata) { return (attributeMetadata != null) ? attributeMetadata._AttributeMetadata: null; }
        public static implicit operator AttributeMetadata(ClrObject rObject) { return (rObject != null) ? new AttributeMetadata((System.DirectoryServices.ActiveDirectory.AttributeMetadata)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(AttributeMetadata attributeMetadata) { return (attributeMetadata != null) ? ClrUtils.AsClrObject(attributeMetadata._AttributeMetadata): null; }

        [DispId(0)] public string Name { get { return _AttributeMetadata.Name; } }
        [DispId(1)] public int Version { get { return _AttributeMetadata.Version; } }
        /// <summary>
        /// Returned as the framework System.DateTime value with no conversion, unlike
        /// LastOriginatingInvocationId, which is cast to the Guid type in scope.
        /// </summary>
        [DispId(2)] public System.DateTime LastOriginatingChangeTime { get { return _AttributeMetadata.LastOriginatingChangeTime; } }
        [DispId(3)] public Guid LastOriginatingInvocationId { get { return (Guid)_AttributeMetadata.LastOriginatingInvocationId; } }
        /// <summary>
        /// Both change numbers are returned as the framework's long values, unconverted.
        /// </summary>
        [DispId(4)] public long OriginatingChangeUsn { get { return _AttributeMetadata.OriginatingChangeUsn; } }
        [DispId(5)] public long LocalChangeUsn { get { return _AttributeMetadata.LocalChangeUsn; } }
        [DispId(6)] public string OriginatingServer { get { return _AttributeMetadata.OriginatingServer; } }
        [DispId(7)] public override string ToString() { return _AttributeMetadata.ToString(); } 
        /// <summary>
        /// Equality compares the framework object with the unwrapped argument, and GetHashCode uses
        /// the same object, so the two agree.
        /// </summary>
        [DispId(8)] public override bool Equals(object obj) { return _AttributeMetadata.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(9)] public bool Equals(ClrObject obj) { return _AttributeMetadata.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(10)] public override int GetHashCode() { return _AttributeMetadata.GetHashCode(); } 
        /// <summary>
        /// Hides object.GetType to report the framework type; GetWrappedType returns the wrapper
        /// class itself.
        /// </summary>
        [DispId(11)] public Type GetType() { return (Type)_AttributeMetadata.GetType(); }
        [DispId(12)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(13)] public object Unwrap() { return _AttributeMetadata; }
        [DispId(14)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_AttributeMetadata); }
        [DispId(15)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AttributeMetadata); }
    }
}

/*
 * Wraps a framework ActiveDirectoryReplicationMetadata, a collection of AttributeMetadata looked
 * up by attribute name, as an IClrObject. Lookups, counts and copying forward to the stored
 * object, with results cast into library types such as AttributeMetadata and
 * ReadOnlyStringCollection. GetEnumerator and the As methods pass the object or its enumerator to
 * ClrUtils.Wrap. Implicit operators convert to and from the framework type and ClrObject, mapping
 * null to null.
 */
using System;
using VallaRel.Common;
using VallaRel;
using VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectoryReplicationMetadata : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryReplicationMetadata _ActiveDirectoryReplicationMetadata;
        public ActiveDirectoryReplicationMetadata(System.DirectoryServices.ActiveDirectory.ActiveDirectoryReplicationMetadata activeDirectoryReplicationMetadata) { _ActiveDirectoryReplicationMetadata = activeDirectoryReplicationMetadata; }
        /// <summary>
        /// Accepts the collection as a library DictionaryBase and chains to the wrapping
        /// constructor with the framework metadata ClrUtils.UnWrap obtains from it.
        /// </summary>
        public ActiveDirectoryReplicationMetadata(DictionaryBase dictionarybase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectoryReplicationMetadata>(dictionarybase)) { }

        public static implicit operator ActiveDirectoryReplicationMetadata(System.DirectoryServices.ActiveDirectory.ActiveDirectoryReplicationMetadata activeDirectoryReplicationMetadata) { return (activeDirectoryReplicationMetadata != null) ? new ActiveDirectoryReplicationMetadata(activeDirectoryReplicationMetadata) : null; }
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryReplicationMetadata(ActiveDirectoryReplicationMetadata activeDirectoryReplicationMetadata) { return (activeDirectoryReplicationMetadata != null) ? activeDirectoryReplicationMetadata._ActiveDirectoryReplicationMetadata: null; }
        public static implicit operator ActiveDirectoryReplicationMetadata(ClrObject rObject) { return (rObject != null) ? new ActiveDirectoryReplicationMetadata((System.DirectoryServices.ActiveDirectory.ActiveDirectoryReplicationMetadata)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ActiveDirectoryReplicationMetadata activeDirectoryReplicationMetadata) { return (activeDirectoryReplicationMetadata != null) ? ClrUtils.AsClrObject(activeDirectoryReplicationMetadata._ActiveDirectoryReplicationMetadata): null; }

        /// <summary>
        /// The name goes unchanged to the framework indexer, and the result is cast through
        /// AttributeMetadata's implicit operator, so a null result stays null instead of becoming a
        /// wrapper around null.
        /// </summary>
        [DispId(0)] public AttributeMetadata this[string name] { get { return (AttributeMetadata)_ActiveDirectoryReplicationMetadata[name]; } }
        [DispId(1)] public ReadOnlyStringCollection AttributeNames { get { return (ReadOnlyStringCollection)_ActiveDirectoryReplicationMetadata.AttributeNames; } }
        [DispId(2)] public AttributeMetadataCollection Values { get { return (AttributeMetadataCollection)_ActiveDirectoryReplicationMetadata.Values; } }
        [DispId(3)] public int Count { get { return _ActiveDirectoryReplicationMetadata.Count; } }
        [DispId(4)] public bool Contains(string attributeName) { return _ActiveDirectoryReplicationMetadata.Contains(attributeName); } 
        /// <summary>
        /// The array wrapper is cast to a framework AttributeMetadata[] before copying; index is
        /// the first position written, so the array needs room for Count elements from there.
        /// </summary>
        [DispId(5)] public void CopyTo(AttributeMetadataArray array, int index) { _ActiveDirectoryReplicationMetadata.CopyTo((System.DirectoryServices.ActiveDirectory.AttributeMetadata[])array, index); } 
        /// <summary>
        /// The untyped overload converts the library Array to System.Array and leaves element-type
        /// checks to the framework copy.
        /// </summary>
        [DispId(6)] public void CopyTo(Array array, int index) { _ActiveDirectoryReplicationMetadata.CopyTo((System.Array)array, index); } 
        /// <summary>
        /// Empties the framework collection in place, so every wrapper around that same object sees
        /// the change.
        /// </summary>
        [DispId(7)] public void Clear() { _ActiveDirectoryReplicationMetadata.Clear(); } 
        /// <summary>
        /// The enumerator comes from the framework collection and is handed to
        /// ClrUtils.Wrap&lt;IDictionaryEnumerator&gt;, so enumeration walks the framework object's
        /// entries.
        /// </summary>
        [DispId(8)] public IDictionaryEnumerator GetEnumerator() { return ClrUtils.Wrap<IDictionaryEnumerator>(_ActiveDirectoryReplicationMetadata.GetEnumerator()); } 
        [DispId(9)] public override string ToString() { return _ActiveDirectoryReplicationMetadata.ToString(); } 
        [DispId(10)] public override bool Equals(object obj) { return _ActiveDirectoryReplicationMetadata.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(11)] public bool Equals(ClrObject obj) { return _ActiveDirectoryReplicationMetadata.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(12)] public override int GetHashCode() { return _ActiveDirectoryReplicationMetadata.GetHashCode(); } 
        [DispId(13)] public DictionaryBase AsDictionaryBase() { return ClrUtils.Wrap<DictionaryBase>(_ActiveDirectoryReplicationMetadata); }
        [DispId(14)] public IDictionary AsIDictionary() { return ClrUtils.Wrap<IDictionary>(_ActiveDirectoryReplicationMetadata); }
        [DispId(15)] public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_ActiveDirectoryReplicationMetadata); }
        [DispId(16)] public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_ActiveDirectoryReplicationMetadata); }
        /// <summary>
        /// Reports the framework collection's type, hiding object.GetType; GetWrappedType gives
        /// this wrapper's own type.
        /// </summary>
        [DispId(17)] public Type GetType() { return (Type)_ActiveDirectoryReplicationMetadata.GetType(); }
        [DispId(18)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(19)] public object Unwrap() { return _ActiveDirectoryReplicationMetadata; }
        [DispId(20)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActiveDirectoryReplicationMetadata); }
        [DispId(21)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActiveDirectoryReplicationMetadata); }
    }
}

/*
 * Wraps a framework EntityRecordInfo, which pairs entity metadata with field metadata, a key and
 * an entity set, so COM callers can create one and read it. Every member forwards to the one held
 * instance. The wrapper can be built around an existing framework object, assembled from wrapper
 * arguments, or recovered from a base-class DataRecordInfo wrapper. AsDataRecordInfo goes the
 * other way over the same object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using VallaRel.Collections.ObjectModel;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Reflection;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using CD = VallaRel.Data;
using CN = VallaRel;
namespace VallaRel.Data.Common {
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComDefaultInterfaceAttribute(typeof(CN.IClrObject))]
    [ComVisible(true)]
    public class EntityRecordInfo:IClrObject
    {
        private System.Data.Common.EntityRecordInfo _EntityRecordInfo;
        public EntityRecordInfo(System.Data.Common.EntityRecordInfo entityRecordInfo)
        { _EntityRecordInfo = entityRecordInfo; }
        
        /// <summary>
        /// The wrapper arguments convert to their framework types implicitly, except memberInfo.
        /// That argument is unwrapped and cast to IEnumerable&lt;EdmMember&gt;, so an unwrapped
        /// object of any other type raises InvalidCastException before the framework constructor
        /// runs.
        /// </summary>
        public EntityRecordInfo(CD.Metadata.Edm.EntityType metadata, VallaRel.Collections.Generic.GenericIEnumerable memberInfo, EntityKey entityKey, CD.Metadata.Edm.EntitySet entitySet):this(new System.Data.Common.EntityRecordInfo(metadata,(System.Collections.Generic.IEnumerable<System.Data.Metadata.Edm.EdmMember>)ClrUtils.UnwrapObject(memberInfo),entityKey,entitySet)){}
        /// <summary>
        /// Goes through ClrUtils.UnWrap to reach the derived framework type, so the DataRecordInfo
        /// wrapper is expected to hold an EntityRecordInfo.
        /// </summary>
        public EntityRecordInfo(DataRecordInfo datarecordinfo):this(ClrUtils.UnWrap<System.Data.Common.EntityRecordInfo>(datarecordinfo)){}
        
        
        public static implicit operator EntityRecordInfo(System.Data.Common.EntityRecordInfo entityRecordInfo)
        { return (entityRecordInfo != null ? new EntityRecordInfo(entityRecordInfo) : null); }
        public static implicit operator System.Data.Common.EntityRecordInfo(EntityRecordInfo entityRecordInfo)
        { return (entityRecordInfo != null ? entityRecordInfo._EntityRecordInfo : null); }

        /// <summary>
        /// Null maps to null. Any other ClrObject must unwrap to a framework EntityRecordInfo, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator EntityRecordInfo(CN.ClrObject rObject)
        { return (rObject != null ? new EntityRecordInfo((System.Data.Common.EntityRecordInfo)ClrUtils.UnwrapObject(rObject)) : null); }
        public static implicit operator CN.ClrObject(EntityRecordInfo entityRecordInfo)
        { return (entityRecordInfo != null ? ClrUtils.AsClrObject(entityRecordInfo._EntityRecordInfo) : null); }

        [DispId(0)]
        public EntityKey EntityKey 
        { get { return _EntityRecordInfo.EntityKey; } }
        /// <summary>
        /// The framework's generic field metadata collection is wrapped as a non-generic
        /// GenericReadOnlyCollection for COM.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyCollection FieldMetadata
        { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_EntityRecordInfo.FieldMetadata); } }
        [DispId(2)]
        public CD.Metadata.Edm.TypeUsage RecordType
        { get { return _EntityRecordInfo.RecordType; } }

        [DispId(3)]
        public override string ToString() { return _EntityRecordInfo.ToString(); }
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject, and the comparison itself is made
        /// by the wrapped record.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) { return _EntityRecordInfo.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public bool Equals(CN.ClrObject obj) { return _EntityRecordInfo.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(6)]
        public override int GetHashCode() { return _EntityRecordInfo.GetHashCode(); }

        [DispId(7)]
        public DataRecordInfo AsDataRecordInfo()
        { return ClrUtils.Wrap<DataRecordInfo>(_EntityRecordInfo); }
        
        /// <summary>
        /// Reports the wrapped record's runtime type, while GetWrappedType reports this wrapper's
        /// own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType() { return _EntityRecordInfo.GetType(); }
        [DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(10)]
        public object Unwrap() { return _EntityRecordInfo; }
        [DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_EntityRecordInfo); }
        [DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EntityRecordInfo); }
    }
}

/*
 * Wraps a System.Runtime.DurableInstancing.InstanceKey so callers can reach it through IClrObject
 * and numbered DispId members. Every property and method forwards to the one wrapped key. The four
 * implicit operators convert between the wrapper, the framework key and ClrObject, and each
 * returns null for null input instead of building a wrapper around nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.DurableInstancing;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Runtime.DurableInstancing {
    public class InstanceKey : IClrObject {
        /// <summary>
        /// Only the constructors set this field. The first constructor stores the given key as is,
        /// so a null argument makes members that read the key, such as IsValid or Value, throw
        /// NullReferenceException.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceKey _InstanceKey;
        public InstanceKey(System.Runtime.DurableInstancing.InstanceKey instanceKey) { _InstanceKey = instanceKey; }
        public InstanceKey(Guid value) { _InstanceKey = new System.Runtime.DurableInstancing.InstanceKey((System.Guid)value); }
        /// <summary>
        /// The metadata wrapper is unwrapped and cast to IDictionary&lt;XName, InstanceValue&gt;,
        /// so an object of any other dictionary type fails here with InvalidCastException.
        /// </summary>
        public InstanceKey(Guid value, GenericIDictionary metadata) { _InstanceKey = new System.Runtime.DurableInstancing.InstanceKey((System.Guid)value, (IDictionary<System.Xml.Linq.XName, System.Runtime.DurableInstancing.InstanceValue>)ClrUtils.UnwrapObject(metadata)); }
        /// <summary>
        /// Casting to object makes the null test a plain reference check, so no == overload on the
        /// framework key takes part.
        /// </summary>
        public static implicit operator InstanceKey(System.Runtime.DurableInstancing.InstanceKey instanceKey) { if((object)instanceKey != null) return new InstanceKey(instanceKey); return null; }
        public static implicit operator System.Runtime.DurableInstancing.InstanceKey(InstanceKey instanceKey) { if(instanceKey != null) return instanceKey._InstanceKey; return null; }
        public static implicit operator InstanceKey(ClrObject rObject) { if(rObject != null) return new InstanceKey((System.Runtime.DurableInstancing.InstanceKey)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(InstanceKey instanceKey) { if(instanceKey != null) return ClrUtils.AsClrObject(instanceKey._InstanceKey); return null; }
        [DispId(0)]
        public bool IsValid { get { return _InstanceKey.IsValid; } }
        [DispId(1)]
        public Guid Value { get { return (Guid)_InstanceKey.Value; } }
        [DispId(2)]
        public GenericIDictionary Metadata { get { return ClrUtils.Wrap<GenericIDictionary>(_InstanceKey.Metadata); } }
        [DispId(3)]
        public override bool Equals(object obj) { return _InstanceKey.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _InstanceKey.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public override int GetHashCode() { return _InstanceKey.GetHashCode(); }
        [DispId(6)]
        public override string ToString() { return _InstanceKey.ToString(); }
        [DispId(7)]
        public Type GetType() { return (Type)_InstanceKey.GetType(); }
        [DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(9)]
        public object Unwrap() { return _InstanceKey; }
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_InstanceKey); }
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_InstanceKey); }
    }
}

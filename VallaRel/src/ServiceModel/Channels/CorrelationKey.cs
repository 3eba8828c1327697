/*
 * Wraps a System.ServiceModel.Channels.CorrelationKey for IClrObject callers and forwards each
 * DispId member to the wrapped key. The framework CorrelationKey derives from InstanceKey, so the
 * wrapper also exposes the inherited IsValid, Value and Metadata. AsInstanceKey hands the same
 * object to the InstanceKey wrapper. Implicit operators convert to and from the framework key and
 * ClrObject, and they map null to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Xml.Linq;
using VallaRel.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Channels {
    public class CorrelationKey : IClrObject {
        private System.ServiceModel.Channels.CorrelationKey _CorrelationKey;
        public CorrelationKey(System.ServiceModel.Channels.CorrelationKey correlationKey) { _CorrelationKey = correlationKey; }
        /// <summary>
        /// keyData is unwrapped and cast to IDictionary&lt;string, string&gt;, and scopeName and
        /// provider go through their explicit conversions to the System.Xml.Linq types. A
        /// dictionary with other key or value types fails with InvalidCastException.
        /// </summary>
        public CorrelationKey(GenericIDictionary keyData, XName scopeName, XNamespace provider) { _CorrelationKey = new System.ServiceModel.Channels.CorrelationKey((IDictionary<string, string>)ClrUtils.UnwrapObject(keyData), (System.Xml.Linq.XName)scopeName, (System.Xml.Linq.XNamespace)provider); }
        /// <summary>
        /// Builds no new key. The InstanceKey wrapper passes through ClrUtils.UnWrap to a framework
        /// CorrelationKey, which the first constructor then stores.
        /// </summary>
        public CorrelationKey(InstanceKey nstancekey) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.CorrelationKey>(nstancekey)) { }
        public static implicit operator CorrelationKey(System.ServiceModel.Channels.CorrelationKey correlationKey) { if((object)correlationKey != null) return new CorrelationKey(correlationKey); return null; }
        public static implicit operator System.ServiceModel.Channels.CorrelationKey(CorrelationKey correlationKey) { if(correlationKey != null) return correlationKey._CorrelationKey; return null; }
        public static implicit operator CorrelationKey(ClrObject rObject) { if(rObject != null) return new CorrelationKey((System.ServiceModel.Channels.CorrelationKey)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(CorrelationKey correlationKey) { if(correlationKey != null) return ClrUtils.AsClrObject(correlationKey._CorrelationKey); return null; }
        [DispId(0)]
        public GenericIDictionary KeyData { get { return ClrUtils.Wrap<GenericIDictionary>(_CorrelationKey.KeyData); } }
        [DispId(1)]
        public XName ScopeName { get { return (XName)_CorrelationKey.ScopeName; } }
        [DispId(2)]
        public XNamespace Provider { get { return (XNamespace)_CorrelationKey.Provider; } }
        [DispId(3)]
        public string KeyString { get { return _CorrelationKey.KeyString; } }
        /// <summary>
        /// Name is the only settable member. The setter writes to the shared framework object, so
        /// every wrapper around that same key sees the change.
        /// </summary>
        [DispId(4)]
        public string Name { get { return _CorrelationKey.Name; } set { _CorrelationKey.Name = value; } }
        [DispId(5)]
        public bool IsValid { get { return _CorrelationKey.IsValid; } }
        [DispId(6)]
        public Guid Value { get { return (Guid)_CorrelationKey.Value; } }
        [DispId(7)]
        public GenericIDictionary Metadata { get { return ClrUtils.Wrap<GenericIDictionary>(_CorrelationKey.Metadata); } }
        [DispId(8)]
        public override bool Equals(object obj) { return _CorrelationKey.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public bool Equals(ClrObject obj) { return _CorrelationKey.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(10)]
        public override int GetHashCode() { return _CorrelationKey.GetHashCode(); }
        [DispId(11)]
        public override string ToString() { return _CorrelationKey.ToString(); }
        /// <summary>
        /// Passes the wrapped CorrelationKey to ClrUtils.Wrap as an InstanceKey wrapper, which
        /// works because the framework type is itself an InstanceKey.
        /// </summary>
        [DispId(12)]
        public InstanceKey AsInstanceKey() { return ClrUtils.Wrap<InstanceKey>(_CorrelationKey); }
        [DispId(13)]
        public Type GetType() { return (Type)_CorrelationKey.GetType(); }
        [DispId(14)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(15)]
        public object Unwrap() { return _CorrelationKey; }
        [DispId(16)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CorrelationKey); }
        [DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CorrelationKey); }
    }
}

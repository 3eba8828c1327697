/*
 * Wraps the framework CorrelationMessageProperty, which carries a message's main correlation key,
 * additional keys and transient correlations. A helper class reaches the framework's static Name
 * and TryGet. Keys cross in both directions through the InstanceKey wrapper's implicit operators.
 * The key collections pass through ClrUtils unwrapping on the way in and ClrUtils.Wrap on the way
 * out. TryGet results come back as wrappers built by this file's implicit operator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.ServiceModel.Channels;

using VallaRel.Common;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Channels {
    public class CorrelationMessageProperty : IClrObject {
        /// <summary>
        /// Holds the framework property, and every member reads from it. Constructors either store
        /// an existing property as is or build a new one from wrapped keys.
        /// </summary>
        private System.ServiceModel.Channels.CorrelationMessageProperty _CorrelationMessageProperty;
        public CorrelationMessageProperty(System.ServiceModel.Channels.CorrelationMessageProperty correlationMessageProperty) { _CorrelationMessageProperty = correlationMessageProperty; }
        /// <summary>
        /// correlationKey goes through the InstanceKey wrapper's implicit operator, so a null
        /// wrapper reaches the framework constructor as null. additionalKeys is unwrapped and cast
        /// to IEnumerable&lt;InstanceKey&gt;, and a collection of another element type fails with
        /// InvalidCastException.
        /// </summary>
        public CorrelationMessageProperty(InstanceKey correlationKey, GenericIEnumerable additionalKeys) { _CorrelationMessageProperty = new System.ServiceModel.Channels.CorrelationMessageProperty((System.Runtime.DurableInstancing.InstanceKey)correlationKey, (IEnumerable<System.Runtime.DurableInstancing.InstanceKey>)ClrUtils.UnwrapObject(additionalKeys)); }
        /// <summary>
        /// Works like the two-argument form, with transientCorrelations unwrapped and cast the same
        /// way as additionalKeys.
        /// </summary>
        public CorrelationMessageProperty(InstanceKey correlationKey, GenericIEnumerable additionalKeys, GenericIEnumerable transientCorrelations) { _CorrelationMessageProperty = new System.ServiceModel.Channels.CorrelationMessageProperty((System.Runtime.DurableInstancing.InstanceKey)correlationKey, (IEnumerable<System.Runtime.DurableInstancing.InstanceKey>)ClrUtils.UnwrapObject(additionalKeys), (IEnumerable<System.Runtime.DurableInstancing.InstanceKey>)ClrUtils.UnwrapObject(transientCorrelations)); }
        /// <summary>
        /// The object cast keeps the null test a reference comparison, so a null framework property
        /// gives a null wrapper instead of one around null.
        /// </summary>
        public static implicit operator CorrelationMessageProperty(System.ServiceModel.Channels.CorrelationMessageProperty correlationMessageProperty) { if((object)correlationMessageProperty != null) return new CorrelationMessageProperty(correlationMessageProperty); return null; }
        public static implicit operator System.ServiceModel.Channels.CorrelationMessageProperty(CorrelationMessageProperty correlationMessageProperty) { if(correlationMessageProperty != null) return correlationMessageProperty._CorrelationMessageProperty; return null; }
        public static implicit operator CorrelationMessageProperty(ClrObject rObject) { if(rObject != null) return new CorrelationMessageProperty((System.ServiceModel.Channels.CorrelationMessageProperty)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(CorrelationMessageProperty correlationMessageProperty) { if(correlationMessageProperty != null) return ClrUtils.AsClrObject(correlationMessageProperty._CorrelationMessageProperty); return null; }
        /// <summary>
        /// The cast calls the InstanceKey wrapper's implicit operator, so a null framework key
        /// yields null rather than an empty wrapper.
        /// </summary>
        [DispId(0)]
        public InstanceKey CorrelationKey { get { return (InstanceKey)_CorrelationMessageProperty.CorrelationKey; } }
        /// <summary>
        /// Each read hands the framework's read-only key collection to ClrUtils.Wrap as a
        /// GenericReadOnlyCollection. TransientCorrelations works the same way.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyCollection AdditionalKeys { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_CorrelationMessageProperty.AdditionalKeys); } }
        [DispId(2)]
        public GenericReadOnlyCollection TransientCorrelations { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_CorrelationMessageProperty.TransientCorrelations); } }
        [DispId(3)]
        public override string ToString() { return _CorrelationMessageProperty.ToString(); }
        [DispId(4)]
        public override bool Equals(object obj) { return _CorrelationMessageProperty.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _CorrelationMessageProperty.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(6)]
        public override int GetHashCode() { return _CorrelationMessageProperty.GetHashCode(); }
        [DispId(7)]
        public Type GetType() { return (Type)_CorrelationMessageProperty.GetType(); }
        [DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(9)]
        public object Unwrap() { return _CorrelationMessageProperty; }
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CorrelationMessageProperty); }
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CorrelationMessageProperty); }
    }

    /// <summary>
    /// Exposes the framework's static members as instance members so script callers can use them.
    /// Name is the key under which the property is stored in a message's properties.
    /// </summary>
    public class CorrelationMessagePropertyHelper {
        [DispId(0)]
        public string Name { get { return System.ServiceModel.Channels.CorrelationMessageProperty.Name; } }
        [DispId(1)]
        public bool TryGet(Message message, out CorrelationMessageProperty property) {
            property = ClrUtils.GetDefault<CorrelationMessageProperty>();
            System.ServiceModel.Channels.CorrelationMessageProperty value = ClrUtils.GetDefault<System.ServiceModel.Channels.CorrelationMessageProperty>();
            bool result = System.ServiceModel.Channels.CorrelationMessageProperty.TryGet((System.ServiceModel.Channels.Message)message, out value);
            // The explicit cast runs the implicit operator above, so when the framework leaves
            // value null the out wrapper is null too. The result tells callers whether a property
            // was found.
            property = (CorrelationMessageProperty)value;
            return result;
        }
        [DispId(2)]
        public bool TryGet(MessageProperties properties, out CorrelationMessageProperty property) {
            property = ClrUtils.GetDefault<CorrelationMessageProperty>();
            System.ServiceModel.Channels.CorrelationMessageProperty value = ClrUtils.GetDefault<System.ServiceModel.Channels.CorrelationMessageProperty>();
            bool result = System.ServiceModel.Channels.CorrelationMessageProperty.TryGet((System.ServiceModel.Channels.MessageProperties)properties, out value);
            property = (CorrelationMessageProperty)value;
            return result;
        }
    }
}

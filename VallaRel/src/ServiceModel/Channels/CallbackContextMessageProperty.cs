/*
 * Wraps a System.ServiceModel CallbackContextMessageProperty, which holds a callback address and a
 * string-to-string context dictionary, and forwards each member to the wrapped instance.
 * Constructors either adopt an existing property or build a new one; before passing a
 * GenericIDictionary argument on, they unwrap it and cast it to IDictionary<string, string>.
 * Returned dictionaries and message properties of System types go back through Wrap. Implicit
 * operators convert between the wrapper, the System type and ClrObject, and map null to null. No
 * ClrObject handle is cached, because no member here invokes a generic method by name.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Channels
{
    public class CallbackContextMessageProperty : IClrObject
    {
        /// <summary>
        /// Assigned once in each constructor and never replaced, so every member acts on the same
        /// wrapped property.
        /// </summary>
        private System.ServiceModel.Channels.CallbackContextMessageProperty _CallbackContextMessageProperty;
        public CallbackContextMessageProperty(System.ServiceModel.Channels.CallbackContextMessageProperty callbackContextMessageProperty)
        {
            _CallbackContextMessageProperty = callbackContextMessageProperty;
        }
        /// <summary>
        /// The unwrapped dictionary must be an IDictionary&lt;string, string&gt;; any other type
        /// makes the explicit cast throw InvalidCastException before the System constructor runs.
        /// </summary>
        public CallbackContextMessageProperty(GenericIDictionary context)
        {
            _CallbackContextMessageProperty = new System.ServiceModel.Channels.CallbackContextMessageProperty((System.Collections.Generic.IDictionary<string, string>)ClrUtils.UnwrapObject(context));
        }
        /// <summary>
        /// Unwraps the dictionary the same way as the context-only constructor, and passes the
        /// listen address as a string.
        /// </summary>
        public CallbackContextMessageProperty(string listenAddress, GenericIDictionary context)
        {
            _CallbackContextMessageProperty = new System.ServiceModel.Channels.CallbackContextMessageProperty(listenAddress, (System.Collections.Generic.IDictionary<string, string>)ClrUtils.UnwrapObject(context));
        }
        public CallbackContextMessageProperty(Uri listenAddress, GenericIDictionary context)
        {
            _CallbackContextMessageProperty = new System.ServiceModel.Channels.CallbackContextMessageProperty(listenAddress, (System.Collections.Generic.IDictionary<string, string>)ClrUtils.UnwrapObject(context));
        }
        public CallbackContextMessageProperty(EndpointAddress listenAddress, GenericIDictionary context)
        {
            _CallbackContextMessageProperty = new System.ServiceModel.Channels.CallbackContextMessageProperty(listenAddress, (System.Collections.Generic.IDictionary<string, string>)ClrUtils.UnwrapObject(context));
        }
        /// <summary>
        /// The only constructor that takes an address without a separate context dictionary.
        /// </summary>
        public CallbackContextMessageProperty(EndpointAddress callbackAddress)
        {
            _CallbackContextMessageProperty = new System.ServiceModel.Channels.CallbackContextMessageProperty(callbackAddress);
        }
        public static implicit operator CallbackContextMessageProperty(System.ServiceModel.Channels.CallbackContextMessageProperty callbackContextMessageProperty) { return (callbackContextMessageProperty == null ? null : new CallbackContextMessageProperty(callbackContextMessageProperty)); }
        public static implicit operator System.ServiceModel.Channels.CallbackContextMessageProperty(CallbackContextMessageProperty callbackContextMessageProperty) { return callbackContextMessageProperty?._CallbackContextMessageProperty; }
        public static implicit operator CallbackContextMessageProperty(ClrObject rObject) { return (rObject == null ? null : new CallbackContextMessageProperty(((System.ServiceModel.Channels.CallbackContextMessageProperty)(ClrUtils.UnwrapObject(rObject)))));}
        public static implicit operator ClrObject(CallbackContextMessageProperty callbackContextMessageProperty) { return callbackContextMessageProperty?._CallbackContextMessageProperty.AsClrObject(); }
        [DispId(0)]
        public EndpointAddress CallbackAddress { get => _CallbackContextMessageProperty.CallbackAddress; }
        /// <summary>
        /// Calls Wrap on the underlying Context on each read; this class stores no wrapper for the
        /// dictionary.
        /// </summary>
        [DispId(1)]
        public GenericIDictionary Context { get => _CallbackContextMessageProperty.Context.Wrap<GenericIDictionary>(); }
        [DispId(2)]
        public EndpointAddress CreateCallbackAddress(Uri listenAddress) { return _CallbackContextMessageProperty.CreateCallbackAddress(listenAddress); }
        [DispId(3)]
        public void AddOrReplaceInMessage(Message message) { _CallbackContextMessageProperty.AddOrReplaceInMessage(message); }
        [DispId(4)]
        public void AddOrReplaceInMessageProperties(MessageProperties properties) { _CallbackContextMessageProperty.AddOrReplaceInMessageProperties(properties); }
        /// <summary>
        /// Wraps the object returned by the underlying CreateCopy, not this wrapper's own instance;
        /// AsIMessageProperty wraps the instance itself.
        /// </summary>
        [DispId(5)]
        public IMessageProperty CreateCopy() { return _CallbackContextMessageProperty.CreateCopy().Wrap<IMessageProperty>(); }
        /// <summary>
        /// C# requires both out parameters to be assigned, so they first get ClrUtils.GetDefault
        /// values. The System call then fills the two locals, and these are converted back: the
        /// address by assignment and the dictionary through Wrap.
        /// </summary>
        [DispId(6)]
        public void GetListenAddressAndContext(out EndpointAddress listenAddress, out GenericIDictionary context) {
            listenAddress = VallaRel.Common.ClrUtils.GetDefault<EndpointAddress>();
            System.ServiceModel.EndpointAddress _listenAddress = VallaRel.Common.ClrUtils.GetDefault<System.ServiceModel.EndpointAddress>();
            context = VallaRel.Common.ClrUtils.GetDefault<GenericIDictionary>();
            System.Collections.Generic.IDictionary<string, string> _context = VallaRel.Common.ClrUtils.GetDefault<System.Collections.Generic.IDictionary<string, string>>();
            // The locals are needed because out arguments must match the System parameter types
            // exactly, and the wrapper types differ from them.
            _CallbackContextMessageProperty.GetListenAddressAndContext(out _listenAddress, out _context);
            listenAddress = _listenAddress;
            context = _context.Wrap<GenericIDictionary>();
        }
        [DispId(7)]
        public override string ToString() { return _CallbackContextMessageProperty.ToString(); }
        /// <summary>
        /// Unwraps the argument through ClrUtils.UnwrapObject, so the comparison is made by the
        /// wrapped property's Equals.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj) { return _CallbackContextMessageProperty.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public bool Equals(ClrObject obj) { return _CallbackContextMessageProperty.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(10)]
        public override int GetHashCode() { return _CallbackContextMessageProperty.GetHashCode(); }
        [DispId(11)]
        public IMessageProperty AsIMessageProperty() { return _CallbackContextMessageProperty.Wrap<IMessageProperty>(); }
        /// <summary>
        /// Hides object.GetType with new and returns the wrapped System type; base.GetType() in
        /// GetWrappedType returns this wrapper's own type instead.
        /// </summary>
        [DispId(12)]
        public new Type GetType() { return _CallbackContextMessageProperty.GetType(); }
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(14)]
        public object Unwrap() { return _CallbackContextMessageProperty; }
        [DispId(15)]
        public IntPtr AsPointer() { return _CallbackContextMessageProperty.AsPointer(); }
        [DispId(16)]
        public ClrObject AsClrObject() { return _CallbackContextMessageProperty.AsClrObject(); }
    }
}

/*
 * Wraps a WCF message encoding binding element and forwards MessageVersion, Clone and
 * CreateMessageEncoderFactory to the held element. The binary encoding wrapper converts to this
 * type. The generic WCF methods, GetProperty and the channel factory and listener builders, are
 * reached through a ClrObject that is built on first use and invoked by method name with a runtime
 * type argument. Implicit operators convert both ways with the WCF type and ClrObject, with null
 * mapping to null. AsBindingElement gives a view as the more general binding element wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageEncodingBindingElement : IClrObject
    {
        /// <summary>
        /// The wrapped WCF element; only the constructors assign it, and every member reads it.
        /// </summary>
        private System.ServiceModel.Channels.MessageEncodingBindingElement _MessageEncodingBindingElement;
        /// <summary>
        /// Cache for the ClrObject view of the element, filled by the first read of _instance.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// There is no parameterless constructor; the WCF base type is abstract, so a wrapper
        /// always starts from an existing element.
        /// </summary>
        public MessageEncodingBindingElement(System.ServiceModel.Channels.MessageEncodingBindingElement messageEncodingBindingElement)
        {
            _MessageEncodingBindingElement = messageEncodingBindingElement;
        }

        /// <summary>
        /// Narrows a general BindingElement wrapper: ClrUtils.UnWrap yields its inner element typed
        /// as a WCF MessageEncodingBindingElement, and the wrapping constructor then takes it.
        /// </summary>
        public MessageEncodingBindingElement(BindingElement bindingelement):this(ClrUtils.UnWrap<System.ServiceModel.Channels.MessageEncodingBindingElement>(bindingelement)){ }

        public static implicit operator MessageEncodingBindingElement(System.ServiceModel.Channels.MessageEncodingBindingElement messageEncodingBindingElement)
        {
            // Null stays null; any other element gets a new wrapper each time, so wrapper identity
            // says nothing about element identity.
            return messageEncodingBindingElement == null ? (MessageEncodingBindingElement)null : new MessageEncodingBindingElement(messageEncodingBindingElement);
        }

        public static implicit operator System.ServiceModel.Channels.MessageEncodingBindingElement(MessageEncodingBindingElement messageEncodingBindingElement)
        {
            return messageEncodingBindingElement == null ? (System.ServiceModel.Channels.MessageEncodingBindingElement)null : messageEncodingBindingElement._MessageEncodingBindingElement;
        }

        public static implicit operator MessageEncodingBindingElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds an object that is
            // neither a WCF MessageEncodingBindingElement nor a subtype of it, such as the binary
            // one.
            return rObject == null ? null : new MessageEncodingBindingElement((System.ServiceModel.Channels.MessageEncodingBindingElement)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(MessageEncodingBindingElement messageEncodingBindingElement)
        {
            return messageEncodingBindingElement == null ?
                null : ClrUtils.AsClrObject(messageEncodingBindingElement._MessageEncodingBindingElement);
        }

        /// <summary>
        /// Read only by the generic calls below; the first read stores the result of AsClrObject,
        /// and later reads reuse it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }

        }

        /// <summary>
        /// Dispatch ids run from 0 to 18 in declaration order, and late-bound callers use these
        /// numbers, so existing ids must stay as they are when members are added.
        /// </summary>
        [DispId(0)] 
        public MessageVersion MessageVersion
        {
            get { return _MessageEncodingBindingElement.MessageVersion; }
            set { _MessageEncodingBindingElement.MessageVersion = value; }
        }

        [DispId(1)] 
        public MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return _MessageEncodingBindingElement.CreateMessageEncoderFactory();
        }

        [DispId(2)]
        public System.Object GetProperty(Type T, BindingContext context)
        {
            // GetProperty is generic in T on the WCF side, but here T is a runtime Type. The call
            // therefore goes by name through the cached ClrObject, with T as the type argument and
            // BindingContext as the sole parameter type. GetProperty_ below makes the identical
            // call but returns the result as a ClrObject.
            return _instance.InvokeGenericMethod<System.Object>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(3)] [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(4)] 
        public BindingElement Clone()
        {
            // The WCF element's own Clone does the work, so the concrete subtype decides what is
            // copied; the result is converted to the wrapper BindingElement.
            return _MessageEncodingBindingElement.Clone();
        }

        [DispId(5)] 
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            // Builds a channel factory for the runtime TChannel through the same by-name generic
            // call; CanBuildChannelFactory below takes the same arguments.
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(6)] 
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(7)] 
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }

        [DispId(8)] 
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray((System.Type)TChannel), ClrUtils.CreateTypeArray((System.Type)typeof(System.ServiceModel.Channels.BindingContext)), context);
        }
        [DispId(9)]
        public override string ToString()
        {
            return _MessageEncodingBindingElement.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument first makes equality follow the inner element rather than
            // wrapper identity.
            return _MessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _MessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode() 
        {
            // The hash comes from the inner element, which matches Equals.
            return _MessageEncodingBindingElement.GetHashCode();
        }

        [DispId(13)]
        public BindingElement AsBindingElement()
        {
            // Gives the same element as a general BindingElement wrapper via ClrUtils.Wrap, for
            // code that takes any binding element.
            return ClrUtils.Wrap<BindingElement>(_MessageEncodingBindingElement);
        }

        [DispId(14)]
        public Type GetType()
        {
            return _MessageEncodingBindingElement.GetType();
        }

        [DispId(15)] 
        public Type GetWrappedType()
        {
            // object.GetType is reached through base, so this returns the wrapper's own type,
            // while GetType above returns the inner element's.
            return base.GetType();
        }

        [DispId(16)] 
        public object Unwrap()
        {
            return this._MessageEncodingBindingElement;
        }

        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MessageEncodingBindingElement.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            // Converts the inner element, not this wrapper; _instance caches this result.
            return _MessageEncodingBindingElement.AsClrObject();
        }
    }
}

/*
 * Wraps an object that implements the framework IEventBindingService, the designer service that
 * links component events to handler methods, and forwards each call while converting wrapper
 * arguments to framework types and results back. Only ClrObject has implicit operators here,
 * because C# forbids user-defined conversions from an interface type, so a raw service has to be
 * wrapped through the constructor. Equals and GetHashCode are not overridden, so two wrappers of
 * one service are not equal.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    using Collections;
    using Common;
    using Reflection;
    using Runtime.Remoting;
    using Runtime.Remoting.Channels;
    using Runtime.Remoting.Messaging;
    using Runtime.Remoting.Metadata;
    using Runtime.Remoting.Metadata.W3cXsd2001;
    using Runtime.Remoting.Proxies;
    using Runtime.Remoting.Services;
    using Runtime.Serialization;


    public class IEventBindingService : IClrObject
    {
        private System.ComponentModel.Design.IEventBindingService _IEventBindingService;

        /// <summary>
        /// Gives code in this assembly the raw service typed as the interface, which Unwrap returns
        /// only as object.
        /// </summary>
        internal System.ComponentModel.Design.IEventBindingService AsObject => _IEventBindingService;



        public IEventBindingService(System.ComponentModel.Design.IEventBindingService iEventBindingService)
            : base()
        {
            _IEventBindingService = iEventBindingService;
        }



        public static implicit operator IEventBindingService(ClrObject rObject)
            => rObject != null ? new IEventBindingService((System.ComponentModel.Design.IEventBindingService)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(IEventBindingService iEventBindingService)
            => iEventBindingService?._IEventBindingService.AsClrObject();


        /// <summary>
        /// The component is unwrapped to IComponent and the event is cast to the framework
        /// EventDescriptor before the service builds the name.
        /// </summary>
        [DispId(0)] public string        CreateUniqueMethodName(IComponent component, EventDescriptor e)
            => this._IEventBindingService.CreateUniqueMethodName(component.UnWrap<System.ComponentModel.IComponent>(), (System.ComponentModel.EventDescriptor)e);
        /// <summary>
        /// The framework collection of compatible methods is handed to Wrap as an ICollection.
        /// </summary>
        [DispId(1)] public ICollection   GetCompatibleMethods(EventDescriptor e)
            => this._IEventBindingService.GetCompatibleMethods((System.ComponentModel.EventDescriptor)e).Wrap<ICollection>();
        [DispId(2)] public EventDescriptor GetEvent(PropertyDescriptor property)
            => (EventDescriptor)this._IEventBindingService.GetEvent((System.ComponentModel.PropertyDescriptor)property);
        [DispId(3)] public PropertyDescriptorCollection GetEventProperties(EventDescriptorCollection events)
            => (PropertyDescriptorCollection)this._IEventBindingService.GetEventProperties((System.ComponentModel.EventDescriptorCollection)events);
        [DispId(4)] public PropertyDescriptor GetEventProperty(EventDescriptor e)
            => (PropertyDescriptor)this._IEventBindingService.GetEventProperty((System.ComponentModel.EventDescriptor)e);
        /// <summary>
        /// The three ShowCode overloads pass their arguments on after conversion and return the
        /// service's result, which reports whether code could be shown.
        /// </summary>
        [DispId(5)] public      bool      ShowCode()
            => this._IEventBindingService.ShowCode();
        [DispId(6)] public      bool      ShowCode(int lineNumber)
            => this._IEventBindingService.ShowCode(lineNumber);
        [DispId(7)] public      bool      ShowCode(IComponent component, EventDescriptor e)
            => this._IEventBindingService.ShowCode(component.UnWrap<System.ComponentModel.IComponent>(), (System.ComponentModel.EventDescriptor)e);

        /// <summary>
        /// Although not marked new, this hides object.GetType and returns the implementing
        /// service's type; GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(8)] public      Type      GetType()
            => (Type)this._IEventBindingService.GetType();
        [DispId(9)] public      Type      GetWrappedType()
            => (Type)base.GetType();
        [DispId(10)] public     object    Unwrap()
            => this._IEventBindingService;
        [DispId(11)] public     IntPtr    AsPointer()
            => this._IEventBindingService.AsPointer();
        [DispId(12)] public     ClrObject  AsClrObject()
            => this._IEventBindingService.AsClrObject();
    }
}

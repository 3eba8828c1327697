/*
 * Wraps a framework EventBindingService so its members can be reached through this library's
 * types, with DispId attributes fixing the dispatch number of each member for COM late binding.
 * Four implicit operators convert between the framework object, this wrapper and ClrObject, and
 * map null to null. Every member except GetWrappedType reads the single wrapped field.
 */
using System;
using System.Runtime.InteropServices;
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



    public class EventBindingService : IClrObject
    {
        /// <summary>
        /// The constructor stores this without a null check, so if it is null, the instance calls
        /// below such as Equals, GetHashCode, GetType and ToString throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.Design.EventBindingService _EventBindingService;



        public EventBindingService(System.ComponentModel.Design.EventBindingService eventBindingService)
            : base()
        {
            _EventBindingService = eventBindingService;
        }



        /// <summary>
        /// Each conversion builds a new wrapper, and == is not overloaded, so two conversions of
        /// one object give different references; compare them with Equals.
        /// </summary>
        public static implicit operator EventBindingService(System.ComponentModel.Design.EventBindingService eventBindingService)
            => eventBindingService != null ? new EventBindingService(eventBindingService) : null;

        public static implicit operator System.ComponentModel.Design.EventBindingService(EventBindingService eventBindingService)
            => eventBindingService?._EventBindingService;

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not an
        /// EventBindingService.
        /// </summary>
        public static implicit operator EventBindingService(ClrObject rObject)
            => rObject != null ? new EventBindingService((System.ComponentModel.Design.EventBindingService)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(EventBindingService eventBindingService)
            => eventBindingService?._EventBindingService.AsClrObject();

        /// <summary>
        /// The argument is unwrapped first and the call is forwarded, so both equality and the hash
        /// below follow the wrapped instance.
        /// </summary>
        [DispId(1)] public override  bool      Equals(object obj)
            => this._EventBindingService.Equals(obj.UnwrapObject());
        [DispId(2)] public           bool      Equals(ClrObject obj)
            => this._EventBindingService.Equals(obj.UnwrapObject());
        [DispId(3)] public override  int       GetHashCode()
            => this._EventBindingService.GetHashCode();
        [DispId(4)] public           IEventBindingService AsIEventBindingService()
            => _EventBindingService.Wrap<IEventBindingService>();

        [DispId(5)] public new Type     GetType()
            => (Type)this._EventBindingService.GetType();
        /// <summary>
        /// base.GetType() gives the wrapper's own runtime type, whereas GetType above reports the
        /// wrapped object's type.
        /// </summary>
        [DispId(6)] public     Type     GetWrappedType()
            => (Type)base.GetType();
        [DispId(7)] public     object   Unwrap()
            => this._EventBindingService;
        [DispId(8)] public     IntPtr   AsPointer()
            => this._EventBindingService.AsPointer();
        [DispId(9)] public     ClrObject AsClrObject()
            => this._EventBindingService.AsClrObject();

        /// <summary>
        /// DispId 0 marks the COM default member, so a late-bound read of the object's value yields
        /// this string.
        /// </summary>
        [DispId(0)] public override string  ToString()
            => this._EventBindingService.ToString();
    }
}

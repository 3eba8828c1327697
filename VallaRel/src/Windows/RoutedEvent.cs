/*
 * Wraps a WPF RoutedEvent behind IClrObject with dispatch-numbered members, and forwards each
 * read-only property and method to one private field. The implicit operators convert among the
 * wrapper, the platform object and ClrObject, mapping null to null. Equals and GetHashCode follow
 * the inner event, so separate wrappers over one routed event compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using VallaRel;
using VallaRel.IO;

namespace VallaRel.Windows
{
    public class RoutedEvent : IClrObject
    {
        
        /// <summary>
        /// This is the platform event every member forwards to. Members dereference it unchecked,
        /// so the constructor must receive a non-null value.
        /// </summary>
        private System.Windows.RoutedEvent _RoutedEvent;

        public RoutedEvent(System.Windows.RoutedEvent routedEvent) : base()
        {
            this._RoutedEvent = routedEvent;
        }


        public static implicit operator RoutedEvent(System.Windows.RoutedEvent routedEvent)
        {
            return (routedEvent != null ? new RoutedEvent(routedEvent) : null);
        }

        public static implicit operator System.Windows.RoutedEvent(RoutedEvent routedEvent)
        {
            return (routedEvent != null ? routedEvent._RoutedEvent : null);
        }

        public static implicit operator RoutedEvent(ClrObject rObject)
        {
            // The cast to the platform RoutedEvent throws InvalidCastException when the ClrObject
            // holds another type.
            return (rObject != null ? new RoutedEvent((System.Windows.RoutedEvent) Common.ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(RoutedEvent routedEvent)
        {
            return (routedEvent != null ? Common.ClrUtils.AsClrObject((System.Windows.RoutedEvent) routedEvent._RoutedEvent) : null);
        }

        [DispId(0)]
        public string Name
        {  
            get
            {
                return (string) _RoutedEvent.Name;
            }
        }

        [DispId(1)]
        public System.Windows.RoutingStrategy RoutingStrategy
        {  
            get
            {
                return (System.Windows.RoutingStrategy) _RoutedEvent.RoutingStrategy;
            }
        }

        [DispId(2)]
        public Type HandlerType
        {  
            get
            {
                return (Type) _RoutedEvent.HandlerType;
            }
        }

        [DispId(3)]
        public Type OwnerType
        {  
            get
            {
                return (Type) _RoutedEvent.OwnerType;
            }
        }

        
        /// <summary>
        /// The platform AddOwner registers the extra owner type and returns the same RoutedEvent,
        /// which the cast wraps in a new wrapper.
        /// </summary>
        [DispId(4)]
        public RoutedEvent AddOwner(Type ownerType)
        {
            return (RoutedEvent) _RoutedEvent.AddOwner((System.Type) ownerType);
        }

        
        [DispId(5)]
        public override string ToString()
        {
            return _RoutedEvent.ToString();
        }


        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper matches another wrapper over
        /// the same inner event.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return (bool) _RoutedEvent.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        new public bool Equals(ClrObject obj)
        {
            return (bool) _RoutedEvent.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return (int) _RoutedEvent.GetHashCode();
        }

        [DispId(9)]
        new public Type GetType()
        {
            return (Type) _RoutedEvent.GetType();
        }

        /// <summary>
        /// Goes through base.GetType, unlike the hiding GetType above, which reports the platform
        /// RoutedEvent type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return (object) _RoutedEvent;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return (IntPtr) Common.ClrUtils.AsPointer(_RoutedEvent);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return (ClrObject) Common.ClrUtils.AsClrObject(_RoutedEvent);
        }
     
  }
}

/*
 * Wraps a System.Runtime.DurableInstancing.InstancePersistenceEvent held in one field and forwards
 * Name, equality, hashing and ToString to it. Implicit operators move between this wrapper, the
 * System type and ClrObject, mapping null to null. This lets the wrapper be passed wherever either
 * form is expected.
 */
using System;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
using VallaRel.Xml.Linq;


namespace VallaRel.Runtime.DurableInstancing
{
    public class InstancePersistenceEvent
        :
        IClrObject
    {
        System.Runtime.DurableInstancing.InstancePersistenceEvent _InstancePersistenceEvent;

        public InstancePersistenceEvent(System.Runtime.DurableInstancing.InstancePersistenceEvent instancePersistenceEvent)
        {
            this._InstancePersistenceEvent = instancePersistenceEvent;
        }

        public static implicit operator InstancePersistenceEvent(System.Runtime.DurableInstancing.InstancePersistenceEvent instancePersistenceEvent)
        {
            if (instancePersistenceEvent != null)
            {
                return new InstancePersistenceEvent(instancePersistenceEvent);
            }
            return null;
        }

        public static implicit operator System.Runtime.DurableInstancing.InstancePersistenceEvent(InstancePersistenceEvent instancePersistenceEvent)
        {
            if (instancePersistenceEvent != null)
            {
                return instancePersistenceEvent._InstancePersistenceEvent;
            }
            return null;
        }

        public static implicit operator InstancePersistenceEvent(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the ClrObject holds a different type.
                return new InstancePersistenceEvent((System.Runtime.DurableInstancing.InstancePersistenceEvent)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(InstancePersistenceEvent instancePersistenceEvent)
        {
            if (instancePersistenceEvent != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(instancePersistenceEvent._InstancePersistenceEvent);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public XName Name
        {
            get
            {
                return this._InstancePersistenceEvent.Name;
            }
        }

        /// <summary>
        /// The argument binds to the System Equals overload that takes an InstancePersistenceEvent,
        /// via this class's implicit conversion. That overload is the more specific target, so it
        /// wins over Equals(object); the argument is thereby unwrapped, and a null wrapper stays
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool Equals(InstancePersistenceEvent persistenceEvent)
        {
            return this._InstancePersistenceEvent.Equals(persistenceEvent);
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper around an event is compared by the event
        /// it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return ((object)this._InstancePersistenceEvent).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return ((object)this._InstancePersistenceEvent).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return ((object)this._InstancePersistenceEvent).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return ((object)this._InstancePersistenceEvent).ToString();
        }

        /// <summary>
        /// Hides object.GetType and reports the inner event's type; GetWrappedType reports this
        /// wrapper's type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return ((object)this._InstancePersistenceEvent).GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same inner event that the implicit operator to the System type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return this._InstancePersistenceEvent;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._InstancePersistenceEvent);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_InstancePersistenceEvent);
        }
    }
}

/*
 * Adapts an event log task for a dispatch-ID host the same way the opcode wrapper does:
 * conversions between the raw task, the wrapper and ClrObject map null to null, and every property
 * reads the single wrapped field on each call. Equals, GetHashCode, GetType and ToString forward
 * to the task so the host sees it rather than the wrapper, and Unwrap, AsPointer and AsClrObject
 * hand the raw task back in three forms.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    /// <summary>
    /// Wraps EventTask for the host; all members are read-only and forward to the wrapped task.
    /// </summary>
    public class EventTask : IClrObject
    {
        /// <summary>
        /// Sole field, set only by the constructor; no member reassigns it, so every read sees the
        /// task given at construction.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventTask _EventTask;

        /// <summary>
        /// Keeps the reference unchanged; the null test lives in the conversion operators, which
        /// call this only for a non-null task.
        /// </summary>
        public EventTask(System.Diagnostics.Eventing.Reader.EventTask eventTask)
        {
            _EventTask = eventTask;
        }

        public static implicit operator EventTask(System.Diagnostics.Eventing.Reader.EventTask eventTask)
        {
            if (eventTask != null)
            {
                return new EventTask(eventTask);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored reference itself, so raw to wrapper to raw returns the identical
        /// task object.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.Reader.EventTask(EventTask eventTask)
        {
            if (eventTask != null)
            {
                return eventTask._EventTask;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject holding any other type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator EventTask(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EventTask((System.Diagnostics.Eventing.Reader.EventTask)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Gives the same result as calling AsClrObject below, except that a null wrapper converts
        /// to null rather than requiring an instance.
        /// </summary>
        public static implicit operator ClrObject(EventTask eventTask)
        {
            if (eventTask != null)
            {
                return ClrUtils.AsClrObject(eventTask._EventTask);
            }
            return null;
        }

        /// <summary>
        /// DispIds run 0 through 12 in declaration order, one per member, with EventGuid at 3
        /// placed between the properties and ToString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name
        {
            get
            {
                return _EventTask.Name;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Int32 Value
        {
            get
            {
                return _EventTask.Value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string DisplayName
        {
            get
            {
                return _EventTask.DisplayName;
            }
        }

        /// <summary>
        /// Returned as a Guid value, so the host always receives a value and never null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Guid EventGuid
        {
            get
            {
                return _EventTask.EventGuid;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString()
        {
            return _EventTask.ToString();
        }


        /// <summary>
        /// The argument is unwrapped first, so comparing with either the wrapper or the raw task
        /// gives the same answer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _EventTask.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventTask.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Forwarding the hash keeps it consistent with the unwrapping Equals, so a wrapper and its
        /// raw task fall in the same hash bucket.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override System.Int32 GetHashCode()
        {
            return _EventTask.GetHashCode();
        }


        /// <summary>
        /// Hides object.GetType and reports the wrapped task type; GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            return _EventTask.GetType();
        }


        /// <summary>
        /// Calls object.GetType, which yields the wrapper type; the hiding GetType above only takes
        /// effect when the static type is this wrapper, so code holding it as object sees the
        /// wrapper type too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public System.Object Unwrap()
        {
            return _EventTask;
        }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventTask);
        }


        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventTask);
        }
    }
}

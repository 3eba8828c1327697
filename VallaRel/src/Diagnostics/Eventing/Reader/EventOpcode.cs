/*
 * Adapts an event log opcode for a dispatch-ID host: four implicit conversions move between the
 * raw opcode, this wrapper and ClrObject, mapping null to null. Every member reads the single
 * wrapped field on each call, so the wrapper holds no copy or cache of its own. Equals,
 * GetHashCode and GetType forward to the wrapped opcode so the host treats wrapper and opcode
 * alike, while GetWrappedType and Unwrap give access to the wrapper type and the raw object.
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
    /// Wraps EventOpcode for the host; all members are read-only and forward to the wrapped opcode.
    /// </summary>
    public class EventOpcode : IClrObject
    {
        /// <summary>
        /// The only state; it is assigned once by the constructor and never reassigned afterwards,
        /// so all members observe the same opcode.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventOpcode _EventOpcode;

        /// <summary>
        /// Stores the reference as given; the conversion operators below test for null before
        /// calling here, so a null source yields a null wrapper instead.
        /// </summary>
        public EventOpcode(System.Diagnostics.Eventing.Reader.EventOpcode eventOpcode)
        {
            _EventOpcode = eventOpcode;
        }

        public static implicit operator EventOpcode(System.Diagnostics.Eventing.Reader.EventOpcode eventOpcode)
        {
            if (eventOpcode != null)
            {
                return new EventOpcode(eventOpcode);
            }
            return null;
        }

        /// <summary>
        /// Returns the held reference itself, so raw to wrapper to raw gives back the same opcode
        /// object, while wrapper to raw to wrapper builds a new wrapper that is Equal but not
        /// reference-equal.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.Reader.EventOpcode(EventOpcode eventOpcode)
        {
            if (eventOpcode != null)
            {
                return eventOpcode._EventOpcode;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject holding anything other than an EventOpcode makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator EventOpcode(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EventOpcode((System.Diagnostics.Eventing.Reader.EventOpcode)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EventOpcode eventOpcode)
        {
            if (eventOpcode != null)
            {
                return ClrUtils.AsClrObject(eventOpcode._EventOpcode);
            }
            return null;
        }

        /// <summary>
        /// DispIds here run 0 through 11 in declaration order, one per member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name
        {
            get
            {
                return _EventOpcode.Name;
            }
        }

        /// <summary>
        /// Returned as Int32 exactly as the wrapped opcode provides it, with no range conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Int32 Value
        {
            get
            {
                return _EventOpcode.Value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string DisplayName
        {
            get
            {
                return _EventOpcode.DisplayName;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString()
        {
            return _EventOpcode.ToString();
        }


        /// <summary>
        /// Unwrapping the argument means an EventOpcode wrapper and the raw opcode it holds compare
        /// equal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _EventOpcode.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventOpcode.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Forwarding the hash keeps it consistent with the unwrapping Equals, so a wrapper and its
        /// raw opcode hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override System.Int32 GetHashCode()
        {
            return _EventOpcode.GetHashCode();
        }


        /// <summary>
        /// Hides object.GetType so the host sees the opcode type rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return _EventOpcode.GetType();
        }


        /// <summary>
        /// base.GetType reaches object.GetType, which reports the runtime wrapper type; the hiding
        /// GetType above applies only when the static type is this wrapper, so a caller holding it
        /// as object also sees the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Object Unwrap()
        {
            return _EventOpcode;
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventOpcode);
        }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventOpcode);
        }
    }
}

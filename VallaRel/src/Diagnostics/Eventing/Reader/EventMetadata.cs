/*
 * Wraps a framework EventMetadata, the description of one event definition, and exposes its
 * identity, classification and text through COM dispatch as a read-only IClrObject. Each property
 * reads the wrapped instance on every call, with nothing cached. Most properties return framework
 * values directly; Keywords goes through ClrUtils.Wrap. Conversions to and from the framework type
 * and ClrObject map null to null, and equality and hashing both defer to the wrapped instance.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Threading.Tasks;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventMetadata : IClrObject
    {
        /// <summary>
        /// This is set only by the constructor, which does no null check. Every getter dereferences
        /// it, so a wrapper built directly on null fails on first access rather than at
        /// construction.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventMetadata _EventMetadata;

        public EventMetadata(System.Diagnostics.Eventing.Reader.EventMetadata eventMetadata)
        {
            _EventMetadata = eventMetadata;
        }

        public static implicit operator EventMetadata(System.Diagnostics.Eventing.Reader.EventMetadata eventMetadata)
        {
            if (eventMetadata != null)
            {
                return new EventMetadata(eventMetadata);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventMetadata(EventMetadata eventMetadata)
        {
            if (eventMetadata != null)
            {
                return eventMetadata._EventMetadata;
            }
            return null;
        }

        public static implicit operator EventMetadata(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast to the framework EventMetadata, so a ClrObject
                // holding anything else throws InvalidCastException here.
                return new EventMetadata((System.Diagnostics.Eventing.Reader.EventMetadata)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EventMetadata eventMetadata)
        {
            if (eventMetadata != null)
            {
                return ClrUtils.AsClrObject(eventMetadata._EventMetadata);
            }
            return null;
        }

        /// <summary>
        /// Id is Int64 and Version is a Byte, matching the framework's values. Dispatch callers
        /// need an integer type of the same width, for example a 64-bit integer for Id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Int64 Id
        {
            get
            {
                return _EventMetadata.Id;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Byte Version
        {
            get
            {
                return _EventMetadata.Version;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public EventLogLink LogLink
        {
            get
            {
                return _EventMetadata.LogLink;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public EventLevel Level
        {
            get
            {
                return _EventMetadata.Level;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public EventOpcode Opcode
        {
            get
            {
                return _EventMetadata.Opcode;
            }
        }

        /// <summary>
        /// The return type is EventTask, not System.Threading.Tasks.Task, which this file also
        /// imports; the property name Task does not clash because the type is spelled out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public EventTask Task
        {
            get
            {
                return _EventMetadata.Task;
            }
        }

        /// <summary>
        /// Keywords is passed to ClrUtils.Wrap&lt;GenericIEnumerable&gt; so that dispatch callers
        /// can enumerate it, and the wrapping is repeated on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public GenericIEnumerable Keywords
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_EventMetadata.Keywords);
            }
        }

        /// <summary>
        /// Template and Description are returned unchanged from the framework object, with no
        /// formatting applied here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string Template
        {
            get
            {
                return _EventMetadata.Template;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string Description
        {
            get
            {
                return _EventMetadata.Description;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return _EventMetadata.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to its own inner object.
            // GetHashCode below uses the same inner instance, so the two stay consistent.
            return _EventMetadata.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventMetadata.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override System.Int32 GetHashCode()
        {
            return _EventMetadata.GetHashCode();
        }


        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public new Type GetType()
        {
            return _EventMetadata.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Type GetWrappedType()
        {
            // This returns the wrapper's type via object.GetType, whereas the hiding GetType above
            // returns the framework type.
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public System.Object Unwrap()
        {
            return _EventMetadata;
        }


        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is computed by ClrUtils.AsPointer from the inner framework instance, not
            // from this wrapper.
            return ClrUtils.AsPointer(_EventMetadata);
        }


        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventMetadata);
        }
    }
}

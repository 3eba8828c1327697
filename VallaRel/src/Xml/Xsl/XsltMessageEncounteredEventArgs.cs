/*
 * Wraps a System.Xml.Xsl.XsltMessageEncounteredEventArgs, the argument the runtime supplies when a
 * stylesheet emits an xsl:message. It exposes the message text, equality and type queries, and
 * conversions to and from the runtime type, ClrObject and an EventArgs wrapper. The runtime class
 * is abstract, so no constructor here creates an instance. Each wrapper starts from an object the
 * runtime already built.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Permissions;
using VallaRel.Security.Principal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl

{
    public class XsltMessageEncounteredEventArgs : IClrObject
    {
        /// <summary>
        /// The runtime event arguments. They are set once and read by every member.
        /// </summary>
        private System.Xml.Xsl.XsltMessageEncounteredEventArgs _XsltMessageEncounteredEventArgs;

        public XsltMessageEncounteredEventArgs(System.Xml.Xsl.XsltMessageEncounteredEventArgs xsltMessageEncounteredEventArgs)
        {
            _XsltMessageEncounteredEventArgs = xsltMessageEncounteredEventArgs;
        }

        /// <summary>
        /// Requests the EventArgs wrapper's runtime object as message event arguments, for a
        /// handler that received the general type.
        /// </summary>
        public XsltMessageEncounteredEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Xml.Xsl.XsltMessageEncounteredEventArgs>()
        )
        {
        }

        public static implicit operator XsltMessageEncounteredEventArgs(System.Xml.Xsl.XsltMessageEncounteredEventArgs xsltMessageEncounteredEventArgs)
        {
            // A null runtime object yields null rather than an empty wrapper.
            return xsltMessageEncounteredEventArgs == null ? null : new XsltMessageEncounteredEventArgs(xsltMessageEncounteredEventArgs);
        }

        public static implicit operator System.Xml.Xsl.XsltMessageEncounteredEventArgs(XsltMessageEncounteredEventArgs xsltMessageEncounteredEventArgs)
        {
            // Null passes through as null, so a missing argument stays missing in both directions.
            return xsltMessageEncounteredEventArgs == null ? null : xsltMessageEncounteredEventArgs._XsltMessageEncounteredEventArgs;
        }

        public static implicit operator XsltMessageEncounteredEventArgs(ClrObject rObject)
        {
            // The reference cast throws InvalidCastException when the unwrapped object is some
            // other type.
            return rObject == null ? null : new XsltMessageEncounteredEventArgs((System.Xml.Xsl.XsltMessageEncounteredEventArgs)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(XsltMessageEncounteredEventArgs xsltMessageEncounteredEventArgs)
        {
            return xsltMessageEncounteredEventArgs == null ? null : ClrUtils.AsClrObject(xsltMessageEncounteredEventArgs._XsltMessageEncounteredEventArgs);
        }

        
        [DispId(0)]
        public string Message
        {
            get
            {
                // The text produced by the stylesheet's xsl:message, as held by the runtime
                // object.
                return _XsltMessageEncounteredEventArgs.Message;
            }
        }

        [DispId(1)]
        public override string ToString()
        {
            return _XsltMessageEncounteredEventArgs.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwrapping obj first lets a wrapper compare equal to the runtime arguments it holds.
            return _XsltMessageEncounteredEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _XsltMessageEncounteredEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _XsltMessageEncounteredEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            // Presents the same runtime arguments under the general EventArgs wrapper. It is the
            // reverse of the EventArgs constructor.
            return _XsltMessageEncounteredEventArgs.Wrap<EventArgs>();
        }

        [DispId(6)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the concrete runtime subclass of the abstract
            // arguments type.
            return _XsltMessageEncounteredEventArgs.GetType();
        }

        [DispId(7)]
        public new Type GetWrappedType()
        {
            // Reports this wrapper class rather than the runtime type.
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            // Returns the runtime arguments object itself.
            return _XsltMessageEncounteredEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XsltMessageEncounteredEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XsltMessageEncounteredEventArgs);
        }
    }
}

/*
 * Wraps a System.Configuration.DictionarySectionHandler and forwards its Create call and object
 * members to that wrapped handler. Create has an Object overload that returns the framework result
 * directly. A ClrObject overload unwraps parent and context and wraps the result with AsClrObject.
 * The handler can also be viewed through the IConfigurationSectionHandler wrapper. Implicit
 * conversions link the wrapper, the framework type and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Xml;

namespace VallaRel.Configuration
{
    public class DictionarySectionHandler : IClrObject
    {
        private System.Configuration.DictionarySectionHandler _DictionarySectionHandler;

        public DictionarySectionHandler(System.Configuration.DictionarySectionHandler dictionarySectionHandler)
        {
            _DictionarySectionHandler = dictionarySectionHandler;
        }

        /// <summary>
        /// No constructor takes a base-class wrapper; a handler can only be adopted from an
        /// existing framework object or created new.
        /// </summary>
        public DictionarySectionHandler()
        {
            _DictionarySectionHandler = new System.Configuration.DictionarySectionHandler();
        }

        public static implicit operator DictionarySectionHandler(System.Configuration.DictionarySectionHandler dictionarySectionHandler)
        {
            return dictionarySectionHandler == null ? null : new DictionarySectionHandler(dictionarySectionHandler);
        }

        public static implicit operator System.Configuration.DictionarySectionHandler(DictionarySectionHandler dictionarySectionHandler)
        {
            return dictionarySectionHandler == null ? null : dictionarySectionHandler._DictionarySectionHandler;
        }

        public static implicit operator DictionarySectionHandler(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds another type.
            return rObject == null ? null : new DictionarySectionHandler((System.Configuration.DictionarySectionHandler)rObject.Unwrap());
        }

        public static implicit operator ClrObject(DictionarySectionHandler dictionarySectionHandler)
        {
            return dictionarySectionHandler?._DictionarySectionHandler.AsClrObject();
        }

        [DispId(0)]
        public Object Create(Object parent, Object context, VallaRel.Xml.XmlNode section)
        {
            // The section argument is a VallaRel.Xml.XmlNode, which an implicit conversion turns
            // into the framework node before the call.
            return _DictionarySectionHandler.Create(parent.UnwrapObject(), context.UnwrapObject(), section);
        }

        [DispId(1)]
        public VallaRel.ClrObject Create(ClrObject parent, ClrObject context, VallaRel.Xml.XmlNode section)
        {
            // Same call as the Object overload; the result is wrapped by AsClrObject so ClrObject
            // callers get a ClrObject back.
            return _DictionarySectionHandler.Create(parent.Unwrap(), context.Unwrap(), section).AsClrObject();
        }

        [DispId(2)]
        public override String ToString()
        {
            return _DictionarySectionHandler.ToString();
        }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            return _DictionarySectionHandler.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _DictionarySectionHandler.Equals(obj.Unwrap());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DictionarySectionHandler.GetHashCode();
        }

        [DispId(6)]
        public VallaRel.Configuration.IConfigurationSectionHandler AsIConfigurationSectionHandler()
        {
            // Re-exposes this handler through the IConfigurationSectionHandler interface wrapper.
            return _DictionarySectionHandler.Wrap<IConfigurationSectionHandler>();
        }

        [DispId(7)]
        public Type GetType()
        {
            // Object.GetType is not virtual, so this answers only calls through a
            // DictionarySectionHandler reference, reporting the framework type.
            return _DictionarySectionHandler.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _DictionarySectionHandler;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _DictionarySectionHandler.AsPointer();
        }

        [DispId(11)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _DictionarySectionHandler.AsClrObject();
        }
    }
}

/*
 * Wraps a System.Xml.XPath.IXPathNavigable so it can be passed around as a ClrObject and called by
 * dispatch ID. The wrapped object is set once at construction. The implicit operators convert in
 * both directions, and most members forward straight to the wrapped object.
 */
using System;
using System.Xml.XPath;
using VallaRel.Common;

namespace VallaRel.Xml.XPath
{
    public class IXPathNavigable : IClrObject
    {
        private System.Xml.XPath.IXPathNavigable _IXPathNavigable;
        public IXPathNavigable(System.Xml.XPath.IXPathNavigable iXPathNavigable)
        {
            _IXPathNavigable = iXPathNavigable;
        }
        public static implicit operator IXPathNavigable(ClrObject rObject)
        {
            // A null ClrObject gives null. A wrapped object that does not implement the System
            // interface fails this cast with InvalidCastException.
            return rObject == null ? null : new IXPathNavigable((System.Xml.XPath.IXPathNavigable)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(IXPathNavigable iXPathNavigable)
        {
            // The ClrObject is built from the wrapped object, not from this wrapper.
            return iXPathNavigable == null ? null : iXPathNavigable._IXPathNavigable.AsClrObject();
        }

        internal System.Xml.XPath.IXPathNavigable AsObject
        {
            get => _IXPathNavigable;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            return _IXPathNavigable.CreateNavigator();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public new Type GetType()
        {
            return _IXPathNavigable.GetType();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public new Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this reports the wrapper class, while GetType
            // above reports the wrapped object's runtime type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public new object Unwrap()
        {
            return _IXPathNavigable;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public new IntPtr AsPointer()
        {
            return _IXPathNavigable.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public new ClrObject AsClrObject()
        {
            return _IXPathNavigable.AsClrObject();
        }

    }
}

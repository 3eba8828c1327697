/*
 * Wraps a System.Xml.XmlQualifiedName, a namespace-and-local-name pair, so that it can be built,
 * compared and passed through this library and COM late binding. Constructors create the
 * underlying name, and each member forwards to it. As a result, equality, hashing and string form
 * follow System.Xml.XmlQualifiedName, which compares by name and namespace and writes "urn:a:item"
 * for name "item" in namespace "urn:a".
 */
using NetObjRef = System.Xml.XmlQualifiedName;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using System.Xml;
namespace VallaRel.Xml
{
    /// <summary>
    /// DispIds 0 to 11 are what late-bound callers bind to, so an existing member must keep its
    /// number.
    /// </summary>
    public class XmlQualifiedName : IClrObject
    {
        private NetObjRef _XmlQualifiedName;

        public XmlQualifiedName(NetObjRef xmlQualifiedName)
        { _XmlQualifiedName = xmlQualifiedName; }

        /// <summary>
        /// Builds an empty name: Name and Namespace are both empty strings, so IsEmpty is true.
        /// </summary>
        public XmlQualifiedName()
        { _XmlQualifiedName = new NetObjRef(); }

        /// <summary>
        /// Leaves the namespace empty, so ToString returns the name alone.
        /// </summary>
        public XmlQualifiedName(
          string name)
        { _XmlQualifiedName = new NetObjRef(name); }

        public XmlQualifiedName(
          string name,
          string ns)
        { _XmlQualifiedName = new NetObjRef(name, ns); }

        public static implicit operator XmlQualifiedName(NetObjRef xmlQualifiedName)
        {
            // The comparison uses System.Xml.XmlQualifiedName's overloaded inequality operator,
            // which is true for any non-null reference, so null still maps to null.
            return xmlQualifiedName != (NetObjRef)null ? new XmlQualifiedName(xmlQualifiedName) : (XmlQualifiedName)null;
        }

        public static implicit operator NetObjRef(XmlQualifiedName xmlQualifiedName)
        {
            // Returns the held name itself rather than a copy.
            return xmlQualifiedName != null ? xmlQualifiedName._XmlQualifiedName : (NetObjRef)null;
        }

        public static implicit operator XmlQualifiedName(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlQualifiedName((NetObjRef)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (XmlQualifiedName)null;
        }

        public static implicit operator ClrObject(XmlQualifiedName xmlQualifiedName)
        {
            return xmlQualifiedName != null ? VallaRel.Common.ClrUtils.AsClrObject((object)xmlQualifiedName._XmlQualifiedName) : (ClrObject)null;
        }

        [DispId(0)]
        public string Namespace
        { get { return _XmlQualifiedName.Namespace; } }

        [DispId(1)]
        public string Name
        { get { return _XmlQualifiedName.Name; } }

        [DispId(2)]
        public bool IsEmpty
        { get { return _XmlQualifiedName.IsEmpty; } }

        [DispId(3)]
        public override int GetHashCode()
        { return _XmlQualifiedName.GetHashCode(); }

        [DispId(4)]
        public override string ToString()
        { return _XmlQualifiedName.ToString(); }

        /// <summary>
        /// Equality is decided by System.Xml.XmlQualifiedName against the unwrapped argument, so
        /// two distinct objects with the same name and namespace compare equal.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object other)
        { return _XmlQualifiedName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other)); }

        [DispId(6)]
        public bool Equals(ClrObject other)
        { return _XmlQualifiedName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other)); }

        [DispId(7)]
        public new Type GetType()
        { return (Type)_XmlQualifiedName.GetType(); }

        [DispId(8)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [DispId(9)]
        public object Unwrap()
        { return (object)_XmlQualifiedName; }

        [DispId(10)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer((object)_XmlQualifiedName); }

        [DispId(11)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject((object)_XmlQualifiedName); }
    }
}

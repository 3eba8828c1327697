using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml
{
    /// <summary>
    /// XmlNodeList
    /// </summary>
    public class XmlNodeList : IClrObject
    {
        /// <summary>
        /// Holds the wrapped list; members forward to it without a null check.
        /// </summary>
        private System.Xml.XmlNodeList _XmlNodeList;

        /// <summary>
        /// Construct an XmlNodeList from a System.Xml.XmlNodeList.
        /// </summary>
        public XmlNodeList(System.Xml.XmlNodeList xmlNodeList)
        {
            _XmlNodeList = xmlNodeList;
        }

        /// <summary>
        /// Wrap a System.Xml.XmlNodeList as an XmlNodeList.
        /// </summary>
        public static implicit operator XmlNodeList(System.Xml.XmlNodeList xmlNodeList)
        {
            // Null in gives null out, so an empty result from the library passes through instead
            // of failing at first use.
            return xmlNodeList == null ? null : new XmlNodeList(xmlNodeList);
        }

        /// <summary>
        /// Unwrap an XmlNodeList as a System.Xml.XmlNodeList.
        /// </summary>
        public static implicit operator System.Xml.XmlNodeList(XmlNodeList xmlNodeList)
        {
            return xmlNodeList == null ? null : xmlNodeList._XmlNodeList;
        }

        /// <summary>
        /// Convert a ClrObject to an XmlNodeList.
        /// </summary>
        public static implicit operator XmlNodeList(ClrObject rObject)
        {
            // A null ClrObject yields null; a non-null one that is not a node list fails at the
            // cast.
            return
                rObject == null
                    ? null
                    : new XmlNodeList((System.Xml.XmlNodeList)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Convert an XmlNodeList to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(XmlNodeList xmlNodeList)
        {
            return xmlNodeList == null ? null : ClrUtils.AsClrObject(xmlNodeList._XmlNodeList);
        }

        /// <summary>
        /// Count
        /// </summary>
        [DispId(0)]
        public int Count
        {
            get { return _XmlNodeList.Count; }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        [DispId(1)]
        public XmlNode this[int i]
        {
            // Each read wraps the node anew, so two reads of one index give different wrappers
            // over the same node.
            get { return (XmlNode)_XmlNodeList[i]; }
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlNodeList.GetEnumerator());
        }

        /// <summary>
        /// ToString
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            return _XmlNodeList.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first so that a wrapper and the list it holds compare as the
            // same object.
            return _XmlNodeList.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _XmlNodeList.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the inner list, matching the Equals above.
            return _XmlNodeList.GetHashCode();
        }

        /// <summary>
        /// As a IEnumerable
        /// </summary>
        [DispId(7)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlNodeList);
        }

        /// <summary>
        /// As a IDisposable
        /// </summary>
        [DispId(8)]
        public IDisposable AsIDisposable()
        {
            // Exposes the list through a disposable view; whether disposing does anything is up to
            // the wrapped list.
            return ClrUtils.Wrap<IDisposable>(_XmlNodeList);
        }

        /// <summary>
        /// GetType
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped list's runtime type.
            return (Type)_XmlNodeList.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type, which the GetType above no longer gives.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _XmlNodeList;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlNodeList);
        }

        /// <summary>
        /// Wrap as a ClrObject
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlNodeList);
        }
    }
}

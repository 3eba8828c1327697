/*
 * Exposes a System.Xml.Xsl.Runtime.XmlILIndex to COM callers through a wrapper class that holds
 * one runtime index and forwards each member to it. Four implicit conversions move between the
 * wrapper, the runtime index and ClrObject, and each of them turns null into null. Add converts
 * this library's navigator to the System.Xml type before passing it on, and Lookup converts the
 * runtime's result into this library's XmlQueryNodeSequence.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Text;
using VallaRel.Xml.XPath;
using SystemXmlXslRuntime = System.Xml.Xsl.Runtime;

namespace VallaRel.Xml.Xsl.Runtime
{
    /// <summary>
    /// Wraps a System.Xml.Xsl.Runtime.XmlILIndex, which maps string keys to nodes.
    /// </summary>
    public class XmlILIndex : IClrObject {

        /// <summary>
        /// The field is set only by the constructor and never reassigned, so every forwarding
        /// member acts on the same runtime index.
        /// </summary>
        private SystemXmlXslRuntime.XmlILIndex
            _XmlILIndex;

        public XmlILIndex(SystemXmlXslRuntime
            .XmlILIndex xmlILIndex) {
            // No null check is made here, so a wrapper built around null throws
            // NullReferenceException from the members that call into it, such as Add and Lookup.
            _XmlILIndex = xmlILIndex;
        }

        /// <summary>
        /// A null index maps to null, not to an empty wrapper.
        /// </summary>
        public static implicit operator XmlILIndex(
            SystemXmlXslRuntime.XmlILIndex xmlILIndex
        ) {
            return ((xmlILIndex == null)
                       ? null
                       : (new XmlILIndex(xmlILIndex)));
        }

        public static
        implicit operator SystemXmlXslRuntime.XmlILIndex
        (XmlILIndex xmlILIndex) {
            return
            ((xmlILIndex == null)
                ? null
                : xmlILIndex._XmlILIndex);
        }

        public static implicit operator XmlILIndex
        (ClrObject rObject) {
            // A non-null ClrObject whose unwrapped value is not an XmlILIndex makes the cast throw
            // InvalidCastException, while an unwrapped null gives a wrapper around null.
            return (rObject == null)
                ? null
                : (new XmlILIndex(
                      (SystemXmlXslRuntime.
                          XmlILIndex)(
                              ClrUtils.UnwrapObject(rObject))));
        }

        public static implicit operator ClrObject(
            XmlILIndex xmlILIndex) {
            // This conversion, like AsClrObject at the end, wraps the runtime index rather than
            // this wrapper.
            return (xmlILIndex == null)
                ? null
                : ClrUtils.AsClrObject(xmlILIndex
                                           ._XmlILIndex);
        }

        /// <summary>
        /// Each Add files one navigator under one key; Lookup then returns every node filed under
        /// that key.
        /// </summary>
        [DispId(0x00000000)]
        public void Add(
            string key, XPathNavigator navigator) {
            // The key is passed on unchanged, and the navigator is converted to the System.Xml
            // navigator first.
            _XmlILIndex.Add(
                (key),
                (System.Xml.XPath.XPathNavigator)(
                    navigator));
        }

        /// <summary>
        /// The runtime sequence is wrapped through XmlQueryNodeSequence's implicit conversion, so a
        /// null result stays null.
        /// </summary>
        [DispId(0x00000001)]
        public XmlQueryNodeSequence Lookup(string key) {
            return ((XmlQueryNodeSequence)
                        _XmlILIndex.Lookup((key)));
        }

        [DispId(0x00000002)]
        public override string ToString() {
            return (_XmlILIndex.ToString());
        }

        [DispId(0x00000003)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so a wrapper compares equal to the runtime index it
            // holds, and GetHashCode forwards too, so equal objects hash alike.
            return
                (_XmlILIndex.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000004)]
        public bool Equals(ClrObject obj) {
            return
                (_XmlILIndex.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000005)]
        public override int GetHashCode() {
            return (_XmlILIndex.GetHashCode());
        }

        /// <summary>
        /// This hides object.GetType and returns the wrapped index's type.
        /// </summary>
        [DispId(0x00000006)]
        public new Type GetType() {
            return (Type)(_XmlILIndex.GetType());
        }

        [DispId(7)]
        public Type GetWrappedType() {
            // Unlike the GetType above, this reports the wrapper's own class.
            return (Type)(base.GetType());
        }

        [DispId(8)]
        public object Unwrap() {
            // The runtime index itself is returned, so changes made through it show in this
            // wrapper.
            return _XmlILIndex;
        }

        [DispId(9)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlILIndex);
        }

        [DispId(10)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlILIndex);
        }
    }
}

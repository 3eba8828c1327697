/*
 * Wraps the framework's XmlCollation class for dispatch callers. It offers only equality, hash
 * code, text and type members, plus conversions among the wrapped object, this wrapper and
 * ClrObject. Because the wrapped type is a class, the field holds a reference, so conversions map
 * null to null in both directions, and wrappers built from the same collation share that one
 * object.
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
    public class XmlCollation : IClrObject {

        /// <summary>
        /// A reference to the framework collation; nothing here replaces it after construction.
        /// </summary>
        private SystemXmlXslRuntime.XmlCollation
            _XmlCollation;

        public XmlCollation(SystemXmlXslRuntime
            .XmlCollation xmlCollation) {
            _XmlCollation = xmlCollation;
        }

        /// <summary>
        /// Null maps to null, so a missing collation stays missing instead of becoming a wrapper
        /// around null.
        /// </summary>
        public static implicit operator XmlCollation(
            SystemXmlXslRuntime.XmlCollation xmlCollation
        ) {
            return ((xmlCollation == null)
                       ? null
                       : (new XmlCollation(xmlCollation)));
        }

        /// <summary>
        /// Hands back the held reference itself, so code on either side works with the same
        /// collation object.
        /// </summary>
        public static
        implicit operator SystemXmlXslRuntime.XmlCollation
        (XmlCollation xmlCollation) {
            return
            ((xmlCollation == null)
                ? null
                : xmlCollation._XmlCollation);
        }

        public static implicit operator XmlCollation
        (ClrObject rObject) {
            // The cast fails with InvalidCastException if the unwrapped object is not a framework
            // XmlCollation.
            return (rObject == null)
                ? null
                : (new XmlCollation(
                      (SystemXmlXslRuntime.
                          XmlCollation)(
                              ClrUtils.UnwrapObject(rObject))));
        }

        public static implicit operator ClrObject(
            XmlCollation xmlCollation) {
            return (xmlCollation == null)
                ? null
                : ClrUtils.AsClrObject(xmlCollation
                                           ._XmlCollation);
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so the result is whatever the framework
        /// collation's Equals says about the underlying objects.
        /// </summary>
        [DispId(0x00000000)]
        public override bool Equals(object obj) {
            return
                (_XmlCollation.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000001)]
        public bool Equals(ClrObject obj) {
            return
                (_XmlCollation.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000002)]
        public override int GetHashCode() {
            return (_XmlCollation.GetHashCode());
        }

        [DispId(0x00000003)]
        public override string ToString() {
            return (_XmlCollation.ToString());
        }

        /// <summary>
        /// Gives the framework collation's type, while GetWrappedType below gives this wrapper's
        /// type.
        /// </summary>
        [DispId(0x00000004)]
        public new Type GetType() {
            return (Type)(_XmlCollation.GetType());
        }

        [DispId(5)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(6)]
        public object Unwrap() {
            return _XmlCollation;
        }

        [DispId(7)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlCollation);
        }

        [DispId(8)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlCollation);
        }
    }
}

/*
 * Lets dispatch callers join strings with the framework's StringConcat builder. Concat appends
 * each value, Delimiter holds the text placed between appended values, GetResult returns the
 * joined string and Clear empties the builder for reuse. Every member acts on one private struct
 * field. Implicit operators convert among that struct, this wrapper and ClrObject.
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
    public class StringConcat : IClrObject {

        /// <summary>
        /// StringConcat is a struct, and Concat, Clear and the Delimiter setter change this field
        /// in place. That only works while it remains a writable field, not a readonly one or a
        /// copy read from a property.
        /// </summary>
        private SystemXmlXslRuntime.StringConcat
            _StringConcat;

        public StringConcat(SystemXmlXslRuntime
            .StringConcat stringConcat) {
            _StringConcat = stringConcat;
        }

        /// <summary>
        /// No null check is made because a struct value is never null.
        /// </summary>
        public static implicit operator StringConcat(
            SystemXmlXslRuntime.StringConcat stringConcat
        ) {
            return
                (new StringConcat(stringConcat));
        }

        /// <summary>
        /// A null wrapper converts to default(StringConcat), a zeroed builder. The returned struct
        /// is a copy, so later Concat calls on it do not reach this wrapper.
        /// </summary>
        public static
        implicit operator SystemXmlXslRuntime.StringConcat
        (StringConcat stringConcat) {
            return
            ((stringConcat == null)
                ? default(SystemXmlXslRuntime.StringConcat)
                : stringConcat._StringConcat);
        }

        public static implicit operator StringConcat
        (ClrObject rObject) {
            // The cast unboxes what UnwrapObject returns, so any object that is not a framework
            // StringConcat throws InvalidCastException.
            return (rObject == null)
                ? null
                : (new StringConcat(
                      (SystemXmlXslRuntime.
                          StringConcat)(
                              ClrUtils.UnwrapObject(rObject))));
        }

        public static implicit operator ClrObject(
            StringConcat stringConcat) {
            return (stringConcat == null)
                ? null
                : ClrUtils.AsClrObject(stringConcat
                                           ._StringConcat);
        }

        /// <summary>
        /// Example: with Delimiter set to ", " before Concat("a") and Concat("b"), GetResult
        /// returns "a, b".
        /// </summary>
        [DispId(0x00000000)]
        public string Delimiter {
            get {
                return (_StringConcat.Delimiter);
            }
            set {
                _StringConcat.Delimiter = (value);
            }
        }

        [DispId(0x00000001)]
        public void Clear() {
            _StringConcat.Clear();
        }

        [DispId(0x00000002)]
        public void Concat(string value) {
            _StringConcat.Concat((value));
        }

        /// <summary>
        /// Returns the pieces gathered since the last Clear, joined into one string.
        /// </summary>
        [DispId(0x00000003)]
        public string GetResult() {
            return (_StringConcat.GetResult());
        }

        [DispId(0x00000004)]
        public override bool Equals(object obj) {
            return
                (_StringConcat.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000005)]
        public bool Equals(ClrObject obj) {
            return
                (_StringConcat.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000006)]
        public override int GetHashCode() {
            return (_StringConcat.GetHashCode());
        }

        [DispId(0x00000007)]
        public override string ToString() {
            return (_StringConcat.ToString());
        }

        /// <summary>
        /// Passes the struct to ClrUtils.Wrap typed as ValueType, so it can be handed on where a
        /// value type is expected.
        /// </summary>
        [DispId(0x00000008)]
        public ValueType AsValueType() {
            return (ClrUtils.Wrap<ValueType>(_StringConcat));
        }

        [DispId(0x00000009)]
        public new Type GetType() {
            return (Type)(_StringConcat.GetType());
        }

        /// <summary>
        /// base.GetType gives this wrapper's own class, while GetType above reports the framework
        /// struct.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(11)]
        public object Unwrap() {
            return _StringConcat;
        }

        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_StringConcat);
        }

        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_StringConcat);
        }
    }
}

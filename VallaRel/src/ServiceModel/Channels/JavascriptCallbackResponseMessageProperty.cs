/*
 * Wraps a WCF JavascriptCallbackResponseMessageProperty so COM dispatch clients can read and set
 * its callback function name and HTTP status code. A wrapper can be created empty with the
 * parameterless constructor, built around an existing framework property, or produced by implicit
 * conversion from the framework type or a ClrObject. It converts back to both. Text, equality and
 * hashing all come from the wrapped framework object.
 */
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class JavascriptCallbackResponseMessageProperty : IClrObject
    {
        /// <summary>
        /// Framework property behind every member; reads and writes go straight to it, so the
        /// wrapper holds no copy of its values.
        /// </summary>
        private System.ServiceModel.Channels.JavascriptCallbackResponseMessageProperty _JavascriptCallbackResponseMessageProperty;

        public JavascriptCallbackResponseMessageProperty(System.ServiceModel.Channels.JavascriptCallbackResponseMessageProperty javascriptCallbackResponseMessageProperty)
        {
            _JavascriptCallbackResponseMessageProperty = javascriptCallbackResponseMessageProperty;
        }

        public JavascriptCallbackResponseMessageProperty()
        {
            // Target-typed new builds a fresh framework property, so a wrapper made this way never
            // starts with a null target.
            _JavascriptCallbackResponseMessageProperty = new ();
        }

        /// <summary>
        /// The conversions to and from the framework type let the wrapper and framework property be
        /// passed in place of each other, with null mapping to null both ways. Each
        /// framework-to-wrapper conversion allocates a new wrapper around the same property.
        /// </summary>
        public static implicit operator JavascriptCallbackResponseMessageProperty(System.ServiceModel.Channels.JavascriptCallbackResponseMessageProperty javascriptCallbackResponseMessageProperty) => javascriptCallbackResponseMessageProperty == null ? null : new JavascriptCallbackResponseMessageProperty(javascriptCallbackResponseMessageProperty);
        public static implicit operator System.ServiceModel.Channels.JavascriptCallbackResponseMessageProperty(JavascriptCallbackResponseMessageProperty javascriptCallbackResponseMessageProperty) => javascriptCallbackResponseMessageProperty == null ? null : javascriptCallbackResponseMessageProperty._JavascriptCallbackResponseMessageProperty;
        /// <summary>
        /// A null ClrObject gives null; a non-null one is unwrapped and cast, throwing
        /// InvalidCastException if it holds another type.
        /// </summary>
        public static implicit operator JavascriptCallbackResponseMessageProperty(ClrObject rObject) => rObject == null ? null : new JavascriptCallbackResponseMessageProperty((System.ServiceModel.Channels.JavascriptCallbackResponseMessageProperty)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(JavascriptCallbackResponseMessageProperty javascriptCallbackResponseMessageProperty) => javascriptCallbackResponseMessageProperty == null ? null : ClrUtils.AsClrObject(javascriptCallbackResponseMessageProperty._JavascriptCallbackResponseMessageProperty);

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string CallbackFunctionName
        {
            get => _JavascriptCallbackResponseMessageProperty.CallbackFunctionName;
            set => _JavascriptCallbackResponseMessageProperty.CallbackFunctionName = value;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public GenericNullable StatusCode
        {
            // The framework StatusCode is a nullable HttpStatusCode. The getter wraps it in
            // GenericNullable, and the setter unwraps the given GenericNullable back to
            // HttpStatusCode?.
            get => ClrUtils.Wrap<GenericNullable>(_JavascriptCallbackResponseMessageProperty.StatusCode);
            set => _JavascriptCallbackResponseMessageProperty.StatusCode = ClrUtils.UnWrap<System.Net.HttpStatusCode?>(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() => _JavascriptCallbackResponseMessageProperty.ToString();
        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject before the framework Equals runs, so the result
        /// is the framework object's own equality, not a comparison of wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) => _JavascriptCallbackResponseMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) => _JavascriptCallbackResponseMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// The hash code is taken from the framework object, consistent with both Equals overloads,
        /// which also defer to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() => _JavascriptCallbackResponseMessageProperty.GetHashCode();
        /// <summary>
        /// Reports the framework object's type; GetWrappedType reports the wrapper's type through
        /// base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetType() => _JavascriptCallbackResponseMessageProperty.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new object Unwrap() => _JavascriptCallbackResponseMessageProperty;
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_JavascriptCallbackResponseMessageProperty);
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_JavascriptCallbackResponseMessageProperty);
    }
}

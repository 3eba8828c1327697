/*
 * Wraps a framework CngProperty, a value type holding a name, a byte-array value and options, and
 * exposes it under DispId numbers. Because the framework type is a struct, each wrapper holds its
 * own copy. The implicit operators copy it again on the way in and on the way out. A null wrapper
 * converts to the default struct rather than to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CngProperty : IClrObject
    {
        /// <summary>
        /// A struct field: it never holds null, and no member here changes it after construction.
        /// </summary>
        private System.Security.Cryptography.CngProperty _CngProperty;

        public CngProperty(System.Security.Cryptography.CngProperty cngProperty)
        {
            _CngProperty = cngProperty;
        }

        public CngProperty(string name, ByteArray value, System.Security.Cryptography.CngPropertyOptions options)
        {
            _CngProperty = new System.Security.Cryptography.CngProperty(name, value, options);
        }


        /// <summary>
        /// No null check is needed, because the framework value cannot be null.
        /// </summary>
        public static implicit operator CngProperty(System.Security.Cryptography.CngProperty cngProperty)
        {
            return new CngProperty(cngProperty);
        }

        /// <summary>
        /// Maps a null wrapper to default(CngProperty), so a framework call receiving it gets an
        /// empty struct and no exception is raised here.
        /// </summary>
        public static implicit operator System.Security.Cryptography.CngProperty(CngProperty cngProperty)
        {
            return cngProperty != null ? cngProperty._CngProperty : default(System.Security.Cryptography.CngProperty);
        }

        /// <summary>
        /// The cast unboxes, so the unwrapped object must be a boxed framework CngProperty or the
        /// cast throws.
        /// </summary>
        public static implicit operator CngProperty(ClrObject rObject)
        {
            return rObject != null ? new CngProperty((System.Security.Cryptography.CngProperty)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(CngProperty cngProperty)
        {
            return cngProperty != null ? ClrUtils.AsClrObject(cngProperty._CngProperty) : null;
        }

        [DispId(0)]
        public string Name
        {
            get { return _CngProperty.Name; }
        }

        [DispId(1)]
        public System.Security.Cryptography.CngPropertyOptions Options
        {
            get { return _CngProperty.Options; }
        }

        [DispId(2)]
        public ByteArray GetValue()
        {
            return _CngProperty.GetValue();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _CngProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CngProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// other converts through the operator above. For example, when other is null it arrives as
        /// default(CngProperty) and is compared with the wrapped value.
        /// </summary>
        [DispId(5)]
        public bool Equals(CngProperty other)
        {
            return _CngProperty.Equals(other);
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _CngProperty.GetHashCode();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _CngProperty.ToString();
        }

        [DispId(8)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_CngProperty);
        }

        [DispId(9)]
        public Type GetType() // Hiding the base GetType() is evil, but we need to do so to function
        {
            return _CngProperty.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _CngProperty;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CngProperty);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CngProperty);
        }

    }
}

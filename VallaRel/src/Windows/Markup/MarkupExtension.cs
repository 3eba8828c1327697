/*
 * Wraps any System.Windows.Markup.MarkupExtension, an abstract library type, so the concrete
 * extension is fixed by whatever instance is wrapped. There is no parameterless constructor: each
 * wrapper starts from an existing extension passed in, converted from the library type, or
 * unwrapped from a ClrObject. ProvideValue forwards through the library's virtual ProvideValue, so
 * the concrete extension's own logic decides the result. The remaining members forward to the held
 * instance as the other wrappers do.
 */
namespace VallaRel.Windows.Markup
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    public class MarkupExtension : IClrObject
    {
        /// <summary>
        /// Declared with the abstract base type, so it holds an instance of some concrete subclass,
        /// such as the library's EndpointIdentityExtension.
        /// </summary>
        private System.Windows.Markup.MarkupExtension
            _MarkupExtension;

        /// <summary>
        /// Accepts any concrete extension without a null check. The members below dereference the
        /// field, so passing null makes them throw.
        /// </summary>
        public MarkupExtension(System.Windows.Markup.MarkupExtension
            markupExtension)
        {
            _MarkupExtension = markupExtension;
        }

        public static implicit operator MarkupExtension(
            System.Windows.Markup.MarkupExtension markupExtension)
        {
            if (markupExtension != null)
            {
                return new MarkupExtension(markupExtension);
            }
            return null;
        }

        public static implicit operator System.Windows.Markup.MarkupExtension(
            MarkupExtension markupExtension)
        {
            if (markupExtension != null)
            {
                return markupExtension._MarkupExtension;
            }
            return null;
        }

        /// <summary>
        /// If the unwrapped object is not a MarkupExtension subclass, the explicit cast throws
        /// InvalidCastException. Any subclass is accepted.
        /// </summary>
        public static implicit operator MarkupExtension(ClrObject
            rObject)
        {
            if (rObject != null)
            {
                return new MarkupExtension((System.Windows.Markup.MarkupExtension)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MarkupExtension
            markupExtension)
        {
            if (markupExtension != null)
            {
                return ClrUtils.AsClrObject(markupExtension._MarkupExtension);
            }
            return null;
        }

        /// <summary>
        /// The service provider is converted with UnWrap&lt;System.IServiceProvider&gt;(), and the
        /// call then reaches the concrete subclass's override.
        /// </summary>
        [DispId(0)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return _MarkupExtension.ProvideValue(serviceProvider.UnWrap<System.IServiceProvider>());
        }

        /// <summary>
        /// Returns the same value as ProvideValue converted to ClrObject. Each call runs the
        /// subclass's ProvideValue again rather than reusing an earlier result.
        /// </summary>
        [DispId(1)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            return _MarkupExtension.ProvideValue(serviceProvider.UnWrap<System.IServiceProvider>()).AsClrObject();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _MarkupExtension.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _MarkupExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MarkupExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _MarkupExtension.GetHashCode();
        }

        /// <summary>
        /// Reports the concrete library subclass, not the abstract base type.
        /// </summary>
        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            return (Type)_MarkupExtension.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // Reports the runtime type of this wrapper class itself.
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _MarkupExtension;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MarkupExtension.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _MarkupExtension.AsClrObject();
        }
    }
}

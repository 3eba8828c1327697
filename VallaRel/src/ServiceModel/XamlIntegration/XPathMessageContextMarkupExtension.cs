/*
 * Wraps a framework XPathMessageContextMarkupExtension so late-bound callers can read its
 * namespace map and ask it for its markup value. One inner instance, created here, built around a
 * wrapped XPathMessageContext or adopted from the caller, receives most member calls. Implicit
 * conversions move between the wrapper, the framework type and ClrObject, each returning null for
 * null input. ProvideValue has two forms that differ only in how the result is returned.
 */
using System;
using VallaRel.Common;
using VallaRel.Windows.Markup;
using VallaRel.Collections.Generic;
using VallaRel.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.XamlIntegration
{
    public class XPathMessageContextMarkupExtension : IClrObject
    {
        /// <summary>
        /// The only state; every forwarding member reads it, so all calls on one wrapper reach the
        /// same framework extension.
        /// </summary>
        private System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension _XPathMessageContextMarkupExtension = null;

        /// <summary>
        /// Adopts the instance without a null check; a wrapper over null throws
        /// NullReferenceException on first use.
        /// </summary>
        public XPathMessageContextMarkupExtension(System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension xPathMessageContextMarkupExtension)
        {
            _XPathMessageContextMarkupExtension = xPathMessageContextMarkupExtension;
        }

        public XPathMessageContextMarkupExtension()
        {
            _XPathMessageContextMarkupExtension = new System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension();
        }

        public XPathMessageContextMarkupExtension(XPathMessageContext context)
        {
            // The cast uses the XPathMessageContext wrapper's implicit operator, which hands over
            // its inner framework context, or null when context is null.
            _XPathMessageContextMarkupExtension = new System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension((System.ServiceModel.Dispatcher.XPathMessageContext)context);
        }

        /// <summary>
        /// Pulls the framework extension out of the MarkupExtension with ClrUtils.UnWrap and chains
        /// to the adopting constructor rather than creating a new one.
        /// </summary>
        public XPathMessageContextMarkupExtension(MarkupExtension markupextension) : this(ClrUtils.UnWrap<System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension>(markupextension))
        {
        }

        public static implicit operator XPathMessageContextMarkupExtension(System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension xPathMessageContextMarkupExtension)
        {
            if (xPathMessageContextMarkupExtension != null)
                return new XPathMessageContextMarkupExtension(xPathMessageContextMarkupExtension);
            return null;
        }

        public static implicit operator System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension(XPathMessageContextMarkupExtension xPathMessageContextMarkupExtension)
        {
            if (xPathMessageContextMarkupExtension != null)
                return xPathMessageContextMarkupExtension._XPathMessageContextMarkupExtension;
            return null;
        }

        public static implicit operator XPathMessageContextMarkupExtension(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a framework
            // XPathMessageContextMarkupExtension.
            if (rObject != (ClrObject)null)
                return new XPathMessageContextMarkupExtension((System.ServiceModel.XamlIntegration.XPathMessageContextMarkupExtension)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XPathMessageContextMarkupExtension xPathMessageContextMarkupExtension)
        {
            if (xPathMessageContextMarkupExtension != null)
                return ClrUtils.AsClrObject(xPathMessageContextMarkupExtension._XPathMessageContextMarkupExtension);
            return null;
        }

        /// <summary>
        /// Read-only here: the inner extension's namespace dictionary is passed through
        /// ClrUtils.Wrap on each read and returned as a GenericDictionary.
        /// </summary>
        [DispId(0)]
        public GenericDictionary Namespaces
        {
            get
            {
                return ClrUtils.Wrap<GenericDictionary>(_XPathMessageContextMarkupExtension.Namespaces);
            }
        }

        [DispId(1)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // Calls ProvideValue on the inner extension as a framework MarkupExtension, passing
            // the service provider pulled out by ClrUtils.UnWrap, and returns the raw result as
            // object.
            return ((System.Windows.Markup.MarkupExtension)_XPathMessageContextMarkupExtension).ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        [DispId(2)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            // Same call as ProvideValue, but the result goes through ClrUtils.AsClrObject for
            // callers that need a ClrObject.
            return ClrUtils.AsClrObject(((System.Windows.Markup.MarkupExtension)_XPathMessageContextMarkupExtension).ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [DispId(3)]
        public override string ToString()
        {
            return _XPathMessageContextMarkupExtension.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and is compared by the inner
            // object's Equals; GetHashCode forwards too, so both follow the inner instance.
            return _XPathMessageContextMarkupExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _XPathMessageContextMarkupExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _XPathMessageContextMarkupExtension.GetHashCode();
        }

        [DispId(7)]
        public MarkupExtension AsMarkupExtension()
        {
            return ClrUtils.Wrap<MarkupExtension>(_XPathMessageContextMarkupExtension);
        }

        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner type, while GetWrappedType below uses
            // object.GetType and reports the wrapper's own type.
            return _XPathMessageContextMarkupExtension.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _XPathMessageContextMarkupExtension;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathMessageContextMarkupExtension);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathMessageContextMarkupExtension);
        }
    }
}

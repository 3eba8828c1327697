/*
 * Wraps a framework SpnEndpointIdentityExtension so late-bound callers can set its SpnName and ask
 * it for its markup value. The wrapper holds one inner instance, created here or adopted from the
 * caller, and forwards most members to it. Implicit conversions move between the wrapper, the
 * framework type and ClrObject, each returning null for null input. ProvideValue has two forms
 * that differ only in how the result is returned.
 */
using System;
using VallaRel.Common;
using VallaRel.Windows.Markup;
using VallaRel.Collections.Generic;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.XamlIntegration
{
    public class SpnEndpointIdentityExtension : IClrObject
    {
        /// <summary>
        /// The only state; every forwarding member reads it, so all calls on one wrapper reach the
        /// same framework extension.
        /// </summary>
        private System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension _SpnEndpointIdentityExtension = null;

        /// <summary>
        /// Adopts the instance without a null check; a wrapper over null throws
        /// NullReferenceException on first use.
        /// </summary>
        public SpnEndpointIdentityExtension(System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension spnEndpointIdentityExtension)
        {
            _SpnEndpointIdentityExtension = spnEndpointIdentityExtension;
        }

        public SpnEndpointIdentityExtension()
        {
            _SpnEndpointIdentityExtension = new System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension();
        }

        public SpnEndpointIdentityExtension(SpnEndpointIdentity identity)
        {
            // The identity is cast to the framework SpnEndpointIdentity before the inner extension
            // is built around it.
            _SpnEndpointIdentityExtension = new System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension((System.ServiceModel.SpnEndpointIdentity)identity);
        }

        /// <summary>
        /// Pulls the framework extension out of the MarkupExtension with ClrUtils.UnWrap and chains
        /// to the adopting constructor rather than creating a new one.
        /// </summary>
        public SpnEndpointIdentityExtension(MarkupExtension markupextension) : this(ClrUtils.UnWrap<System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension>(markupextension))
        {
        }

        public static implicit operator SpnEndpointIdentityExtension(System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension spnEndpointIdentityExtension)
        {
            if (spnEndpointIdentityExtension != null)
                return new SpnEndpointIdentityExtension(spnEndpointIdentityExtension);
            return null;
        }

        public static implicit operator System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension(SpnEndpointIdentityExtension spnEndpointIdentityExtension)
        {
            if (spnEndpointIdentityExtension != null)
                return spnEndpointIdentityExtension._SpnEndpointIdentityExtension;
            return null;
        }

        public static implicit operator SpnEndpointIdentityExtension(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a framework
            // SpnEndpointIdentityExtension.
            if (rObject != (ClrObject)null)
                return new SpnEndpointIdentityExtension((System.ServiceModel.XamlIntegration.SpnEndpointIdentityExtension)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SpnEndpointIdentityExtension spnEndpointIdentityExtension)
        {
            if (spnEndpointIdentityExtension != null)
                return ClrUtils.AsClrObject(spnEndpointIdentityExtension._SpnEndpointIdentityExtension);
            return null;
        }

        /// <summary>
        /// Getter and setter both go straight to the inner extension; the wrapper keeps no copy, so
        /// a value set here is what later reads of the inner object see.
        /// </summary>
        [DispId(0)]
        public string SpnName
        {
            get
            {
                return _SpnEndpointIdentityExtension.SpnName;
            }
            set
            {
                _SpnEndpointIdentityExtension.SpnName = value;
            }
        }

        [DispId(1)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // Calls ProvideValue on the inner extension as a framework MarkupExtension, passing
            // the service provider pulled out by ClrUtils.UnWrap, and returns the raw result as
            // object.
            return ((System.Windows.Markup.MarkupExtension)_SpnEndpointIdentityExtension).ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        [DispId(2)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            // Same call as ProvideValue, but the result goes through ClrUtils.AsClrObject for
            // callers that need a ClrObject.
            return ClrUtils.AsClrObject(((System.Windows.Markup.MarkupExtension)_SpnEndpointIdentityExtension).ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [DispId(3)]
        public override string ToString()
        {
            return _SpnEndpointIdentityExtension.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and is compared by the inner
            // object's Equals; GetHashCode forwards too, so both follow the inner instance.
            return _SpnEndpointIdentityExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SpnEndpointIdentityExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _SpnEndpointIdentityExtension.GetHashCode();
        }

        [DispId(7)]
        public MarkupExtension AsMarkupExtension()
        {
            return ClrUtils.Wrap<MarkupExtension>(_SpnEndpointIdentityExtension);
        }

        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner type, while GetWrappedType below uses
            // object.GetType and reports the wrapper's own type.
            return _SpnEndpointIdentityExtension.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _SpnEndpointIdentityExtension;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SpnEndpointIdentityExtension);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SpnEndpointIdentityExtension);
        }
    }
}

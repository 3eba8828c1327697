/*
 * Wraps a System.ServiceModel.EndpointIdentityExtension, a XAML markup extension whose claim type,
 * right and resource describe an endpoint identity. Its ProvideValue turns those three values into
 * the identity object. The claim properties and ProvideValue each come in two forms: one passes
 * plain objects, and the underscore form converts the value to or from ClrObject. Both forms read
 * and write the same library property. AsMarkupExtension and the MarkupExtension constructor move
 * the same underlying extension between this wrapper and the general MarkupExtension wrapper.
 * Every member forwards to the one held library object.
 */
namespace VallaRel.ServiceModel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using VallaRel.Windows.Markup;

    public class EndpointIdentityExtension : IClrObject
    {
        /// <summary>
        /// This is the single held library extension. Both forms of each property read and write
        /// it, so a change made through either form is seen by the other.
        /// </summary>
        private System.ServiceModel.EndpointIdentityExtension
            _EndpointIdentityExtension;

        public EndpointIdentityExtension(System.ServiceModel.EndpointIdentityExtension
            endpointIdentityExtension)
        {
            _EndpointIdentityExtension = endpointIdentityExtension;
        }

        /// <summary>
        /// Starts with no claim set, so ClaimType, ClaimRight and ClaimResource must be assigned
        /// before ProvideValue can build an identity from them.
        /// </summary>
        public EndpointIdentityExtension()
        {
            _EndpointIdentityExtension = new System.ServiceModel.EndpointIdentityExtension();
        }

        /// <summary>
        /// The library copies the identity's claim type, right and resource into the new
        /// extension's properties.
        /// </summary>
        public EndpointIdentityExtension(EndpointIdentity identity)
        {
            _EndpointIdentityExtension = new System.ServiceModel.EndpointIdentityExtension((System.ServiceModel.EndpointIdentity)identity);
        }

        /// <summary>
        /// Reverses AsMarkupExtension: it unwraps the general markup extension to the library's
        /// EndpointIdentityExtension and rewraps that result. This requires the markup extension to
        /// hold that specific type.
        /// </summary>
        public EndpointIdentityExtension(MarkupExtension markupextension) : this(markupextension.UnWrap<System.ServiceModel.EndpointIdentityExtension>())
        { }

        public static implicit operator EndpointIdentityExtension(
            System.ServiceModel.EndpointIdentityExtension endpointIdentityExtension)
        {
            if (endpointIdentityExtension != null)
            {
                return new EndpointIdentityExtension(endpointIdentityExtension);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.EndpointIdentityExtension(
            EndpointIdentityExtension endpointIdentityExtension)
        {
            if (endpointIdentityExtension != null)
            {
                return endpointIdentityExtension._EndpointIdentityExtension;
            }
            return null;
        }

        public static implicit operator EndpointIdentityExtension(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EndpointIdentityExtension((System.ServiceModel.EndpointIdentityExtension)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EndpointIdentityExtension
            endpointIdentityExtension)
        {
            if (endpointIdentityExtension != null)
            {
                return ClrUtils.AsClrObject(endpointIdentityExtension._EndpointIdentityExtension);
            }
            return null;
        }

        /// <summary>
        /// Gets and sets the library property directly as a plain string, with no conversion.
        /// </summary>
        [DispId(0)]
        public string ClaimType
        {
            get
            {
                return _EndpointIdentityExtension.ClaimType;
            }
            set
            {
                _EndpointIdentityExtension.ClaimType = value;
            }
        }

        [DispId(1)]
        public string ClaimRight
        {
            get
            {
                return _EndpointIdentityExtension.ClaimRight;
            }
            set
            {
                _EndpointIdentityExtension.ClaimRight = value;
            }
        }

        [DispId(2)]
        public object ClaimResource
        {
            get
            {
                // Passes the resource as a raw object, so whatever was stored is returned
                // unchanged.
                return _EndpointIdentityExtension.ClaimResource;
            }
            set
            {
                _EndpointIdentityExtension.ClaimResource = value;
            }
        }

        /// <summary>
        /// Offers the same library property as ClaimResource but converts it to and from ClrObject.
        /// A value set here is the one ClaimResource reads back.
        /// </summary>
        [DispId(3)]
        public ClrObject ClaimResource_
        {
            get
            {
                return ((object)_EndpointIdentityExtension.ClaimResource).AsClrObject();
            }
            set
            {
                _EndpointIdentityExtension.ClaimResource = value.UnwrapObject();
            }
        }

        /// <summary>
        /// The service provider is converted with UnWrap&lt;System.IServiceProvider&gt;() before
        /// the library runs, and the library builds the identity from the current claim properties.
        /// </summary>
        [DispId(4)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return _EndpointIdentityExtension.ProvideValue(serviceProvider.UnWrap<System.IServiceProvider>());
        }

        /// <summary>
        /// Runs the same library call as ProvideValue but converts the result to ClrObject, so
        /// calling both runs the library's ProvideValue twice.
        /// </summary>
        [DispId(5)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            return _EndpointIdentityExtension.ProvideValue(serviceProvider.UnWrap<System.IServiceProvider>()).AsClrObject();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _EndpointIdentityExtension.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _EndpointIdentityExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointIdentityExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _EndpointIdentityExtension.GetHashCode();
        }

        /// <summary>
        /// Exposes the same library object through the MarkupExtension wrapper. Its ProvideValue
        /// then reaches this class's behaviour through the library's virtual dispatch.
        /// </summary>
        [DispId(10)]
        public MarkupExtension AsMarkupExtension()
        {
            return _EndpointIdentityExtension.Wrap<MarkupExtension>();
        }

        [DispId(11)]
        public new VallaRel.Type GetType()
        {
            // Because this hides object.GetType with new, it is only chosen when the call is made
            // through this class's static type.
            return (Type)_EndpointIdentityExtension.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _EndpointIdentityExtension;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return _EndpointIdentityExtension.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _EndpointIdentityExtension.AsClrObject();
        }
    }
}

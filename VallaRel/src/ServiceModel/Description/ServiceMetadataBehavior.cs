/*
 * Exposes a WCF ServiceMetadataBehavior to scripting hosts through members tagged with dispatch
 * ids, each forwarding to the one native behavior held in a single field. The implicit conversions
 * let native behaviors, wrappers and ClrObject values stand in for one another; a null input
 * converts to null. Converting back hands out the same native instance rather than a copy.
 * ToString, both Equals overloads, GetHashCode and GetType report on the native behavior, while
 * GetWrappedType reports the wrapper class.
 */
namespace VallaRel.ServiceModel.Description
{
    using System;
    using System.ServiceModel.Channels;
    using VallaRel.ServiceModel.Description;
    using VallaRel.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using VallaRel.ServiceModel.Dispatcher;
    using VallaRel.Common;
    using System.ServiceModel.Description;
    using VallaRel.Collections.ObjectModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using VallaRel.Collections;
    using System.Runtime.InteropServices;



    /// <summary>
    /// Wraps a WCF ServiceMetadataBehavior for scripting hosts; setters write straight through to
    /// the wrapped instance, so a change is seen by every holder of it.
    /// </summary>
    public class ServiceMetadataBehavior : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this instance, so it is the state shared by all copies that
        /// wrap the same behavior.
        /// </summary>
        private System.ServiceModel.Description.ServiceMetadataBehavior _ServiceMetadataBehavior;

        /// <summary>
        /// The given instance is kept by reference, not copied, and the conversions from native and
        /// ClrObject values come through here.
        /// </summary>
        public ServiceMetadataBehavior(System.ServiceModel.Description.ServiceMetadataBehavior serviceMetadataBehavior)
        {
            _ServiceMetadataBehavior = serviceMetadataBehavior;
        }

        /// <summary>
        /// Creates a fresh behavior with the WCF defaults.
        /// </summary>
        public ServiceMetadataBehavior()
        {
            _ServiceMetadataBehavior = new System.ServiceModel.Description.ServiceMetadataBehavior();
        }

        /// <summary>
        /// Each call builds a new wrapper, so converting one native behavior twice gives two
        /// distinct wrappers; they still compare equal through Equals, which unwraps before
        /// comparing.
        /// </summary>
        public static implicit operator ServiceMetadataBehavior(System.ServiceModel.Description.ServiceMetadataBehavior serviceMetadataBehavior)
        {
            return serviceMetadataBehavior == null ? null : new ServiceMetadataBehavior(serviceMetadataBehavior);
        }

        /// <summary>
        /// Returns the wrapped instance itself, so changes made on the result show through this
        /// wrapper and the reverse.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.ServiceMetadataBehavior(ServiceMetadataBehavior serviceMetadataBehavior)
        {
            return serviceMetadataBehavior == null ? null : serviceMetadataBehavior._ServiceMetadataBehavior;
        }

        public static implicit operator ServiceMetadataBehavior(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // ServiceMetadataBehavior.
            return rObject == null ? null : new ServiceMetadataBehavior((System.ServiceModel.Description.ServiceMetadataBehavior)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ServiceMetadataBehavior serviceMetadataBehavior)
        {
            // Yields the native behavior wrapped as a ClrObject, not this wrapper.
            return serviceMetadataBehavior == null ? null : ClrUtils.AsClrObject(serviceMetadataBehavior._ServiceMetadataBehavior);
        }

        [DispId(0)]
        public bool HttpGetEnabled
        {
            get { return _ServiceMetadataBehavior.HttpGetEnabled; }
            set { _ServiceMetadataBehavior.HttpGetEnabled = value; }
        }

        [DispId(1)]
        public Uri HttpGetUrl
        {
            get { return _ServiceMetadataBehavior.HttpGetUrl; }
            // The Uri is handed to the native behavior as given, with no check or copy in this
            // wrapper.
            set { _ServiceMetadataBehavior.HttpGetUrl = value; }
        }

        [DispId(2)]
        public bool HttpsGetEnabled
        {
            get { return _ServiceMetadataBehavior.HttpsGetEnabled; }
            set { _ServiceMetadataBehavior.HttpsGetEnabled = value; }
        }

        [DispId(3)]
        public Uri HttpsGetUrl
        {
            get { return _ServiceMetadataBehavior.HttpsGetUrl; }
            set { _ServiceMetadataBehavior.HttpsGetUrl = value; }
        }

        [DispId(4)]
        public VallaRel.ServiceModel.Channels.Binding HttpGetBinding
        {
            // Goes through the implicit conversions between the WCF Binding and the wrapping
            // Binding type in both directions.
            get { return _ServiceMetadataBehavior.HttpGetBinding; }
            set { _ServiceMetadataBehavior.HttpGetBinding = value; }
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Channels.Binding HttpsGetBinding
        {
            get { return _ServiceMetadataBehavior.HttpsGetBinding; }
            // Uses the same Binding conversions as HttpGetBinding, but for the HTTPS metadata
            // endpoint.
            set { _ServiceMetadataBehavior.HttpsGetBinding = value; }
        }

        [DispId(6)]
        public Uri ExternalMetadataLocation
        {
            get { return _ServiceMetadataBehavior.ExternalMetadataLocation; }
            set { _ServiceMetadataBehavior.ExternalMetadataLocation = value; }
        }

        [DispId(7)]
        public MetadataExporter MetadataExporter
        {
            get { return _ServiceMetadataBehavior.MetadataExporter; }
            set { _ServiceMetadataBehavior.MetadataExporter = value; }
        }

        [DispId(8)]
        public override string ToString()
        {
            // Scripts see the native behavior's text rather than this wrapper's class name.
            return _ServiceMetadataBehavior.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its native behavior compare as the
            // wrapped object decides.
            return _ServiceMetadataBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            // Unwraps the argument the same way as the object overload, so both overloads give the
            // same answer for the same value.
            return _ServiceMetadataBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Taken from the wrapped behavior so it stays consistent with Equals.
            return _ServiceMetadataBehavior.GetHashCode();
        }

        [DispId(12)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // The returned interface view wraps the same native instance; no new behavior is
            // created.
            return ClrUtils.Wrap<IServiceBehavior>(_ServiceMetadataBehavior);
        }

        [DispId(13)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the native behavior's type.
            return _ServiceMetadataBehavior.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType, so this gives
            // VallaRel.ServiceModel.Description.ServiceMetadataBehavior, while GetType gives the
            // System.ServiceModel.Description type.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // The same instance the implicit conversion to the native type returns, so callers can
            // reach members this wrapper does not expose.
            return _ServiceMetadataBehavior;
        }

        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceMetadataBehavior);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion for a non-null wrapper:
            // the native behavior wrapped, not this wrapper.
            return ClrUtils.AsClrObject(_ServiceMetadataBehavior);
        }
    }
}

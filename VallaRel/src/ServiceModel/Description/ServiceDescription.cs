/*
 * Wraps a System.ServiceModel service description for COM. The wrapper can hold an existing
 * description, a new empty one, or one built from an enumerable of endpoints. Four implicit
 * conversions let it stand in for the System type and for a ClrObject handle, each turning null
 * into null. This is how the other wrappers in this document, such as the behaviour's Validate and
 * the configuration's Description property, pass descriptions to and from the System API. Every
 * member in the unmanaged region reads or writes the single inner object, so wrappers built around
 * the same description see each other's changes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Description
{
    // The Guid and the DispIds 0 to 14 are what COM clients bind to, so renumbering a member
    // redirects existing late-bound calls.
    [ComVisible(true)]
    [Guid("76463D1E-2535-4ad5-A710-739B07762674")]
#pragma warning disable 0108
    public class ServiceDescription :
        IClrObject
    {
        private readonly System.ServiceModel.Description.ServiceDescription _ServiceDescription;

        public ServiceDescription(System.ServiceModel.Description.ServiceDescription serviceDescription)
        {
            _ServiceDescription = serviceDescription;
        }

        public ServiceDescription()
        {
            _ServiceDescription = new System.ServiceModel.Description.ServiceDescription();
        }

        public ServiceDescription(Collections.Generic.GenericIEnumerable endpoints)
        {
            // The wrapped enumerable is unwrapped and cast to IEnumerable<ServiceEndpoint>, so a
            // handle around anything else throws InvalidCastException here.
            _ServiceDescription = new System.ServiceModel.Description.ServiceDescription((System.Collections.Generic.IEnumerable<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(endpoints));
 
        }


        public static implicit operator ServiceDescription(System.ServiceModel.Description.ServiceDescription serviceDescription)
        {
            // Each conversion from the System type builds a new wrapper. Two conversions of the
            // same description therefore give distinct wrapper references that share one inner
            // object.
            return serviceDescription == null
                       ? null
                       : new ServiceDescription(serviceDescription);
        }

        public static implicit operator System.ServiceModel.Description.ServiceDescription(ServiceDescription serviceDescription)
        {
            return serviceDescription == null
                       ? null
                       : serviceDescription._ServiceDescription;
        }

        public static implicit operator ServiceDescription(ClrObject rObject)
        {
            return rObject != null
                       ? new ServiceDescription((System.ServiceModel.Description.ServiceDescription)ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(ServiceDescription serviceDescription)
        {
            return serviceDescription == null
                       ? null
                       : ClrUtils.AsClrObject(serviceDescription._ServiceDescription);
        }


        //
        // This region provides the interface between managed and unmanaged code
        //
        #region unmanaged interface

        [ComVisible(true), DispId(0)]
        public string Name
        {
            get { return _ServiceDescription.Name; }
            set { _ServiceDescription.Name = value; }
        }
        
        [ComVisible(true), DispId(1)]
        public string Namespace
        {
            get { return _ServiceDescription.Namespace; }
            set { _ServiceDescription.Namespace = value; }
        }

        [ComVisible(true), DispId(2)]
        public Collections.Generic.GenericKeyedByTypeCollection Behaviors
        {
            // Wrapped through ClrUtils.Wrap on every read rather than cached, and there is no
            // setter.
            get { return ClrUtils.Wrap<Collections.Generic.GenericKeyedByTypeCollection>(_ServiceDescription.Behaviors); }
        }
        
        [ComVisible(true), DispId(3)]
        public string ConfigurationName
        {
            get { return _ServiceDescription.ConfigurationName; }
            set { _ServiceDescription.ConfigurationName = value; }
        }

        [ComVisible(true), DispId(4)]
        public ServiceEndpointCollection Endpoints
        {
            // Read-only. The System collection is turned into the wrapper type by an implicit
            // conversion on return.
            get { return _ServiceDescription.Endpoints; }
        }

        [ComVisible(true), DispId(5)]
        public Type ServiceType
        {
            get { return _ServiceDescription.ServiceType; }
            set { _ServiceDescription.ServiceType = value; }
        }

        [ComVisible(true), DispId(6)]
        public override string ToString()
        {
            return _ServiceDescription.ToString();
        }

        [ComVisible(true), DispId(7)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads pass the argument through ClrUtils.UnwrapObject before
            // comparing, so a COM caller can hand in a ClrObject handle. GetHashCode forwards to
            // the same inner object, keeping hashing in step with equality.
            return _ServiceDescription.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceDescription.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(9)]
        public override int GetHashCode()
        {
            return _ServiceDescription.GetHashCode();
        }

        [ComVisible(true), DispId(10)]
        public new Type GetType()
        {
            return _ServiceDescription.GetType();
        }

        [ComVisible(true), DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper, unlike the hiding GetType
            // above, which reports the inner description's type.
            return base.GetType();
        }


        [ComVisible(true), DispId(12)]
        public object Unwrap()
        {
            return _ServiceDescription;
        }

        [ComVisible(true), DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceDescription);
        }

        [ComVisible(true), DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceDescription);
        }

        #endregion unmanaged interface
    }
#pragma warning restore 0108
}

/*
 * Wraps a WCF ServiceEndpoint so late-bound callers can read and change its address, binding,
 * contract, name, listen settings and behavior collections. Constructors either adopt an existing
 * endpoint or build a new one from wrapped contract, binding and address values, which are cast to
 * their WCF types first. Property getters cast or wrap WCF values, and setters cast wrappers back,
 * so every change lands on the single inner endpoint.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Description
{
    public class ServiceEndpoint: IClrObject
    {
        /// <summary>
        /// The inner endpoint. The adopting constructor stores it without a null check.
        /// </summary>
        private System.ServiceModel.Description.ServiceEndpoint _ServiceEndpoint;

        public ServiceEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint) =>  _ServiceEndpoint = serviceEndpoint;
        
        public ServiceEndpoint(ContractDescription contract) => _ServiceEndpoint = new System.ServiceModel.Description.ServiceEndpoint((System.ServiceModel.Description.ContractDescription)contract);
        
        /// <summary>
        /// Each wrapper argument is cast to its WCF type before the new endpoint is constructed.
        /// </summary>
        public ServiceEndpoint(ContractDescription contract, Binding binding, EndpointAddress address) => _ServiceEndpoint = new System.ServiceModel.Description.ServiceEndpoint((System.ServiceModel.Description.ContractDescription)contract, (System.ServiceModel.Channels.Binding)binding, (System.ServiceModel.EndpointAddress) address);
        
        public static implicit operator ServiceEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint)             
        {
            if (serviceEndpoint != null)
                return new ServiceEndpoint(serviceEndpoint);
            else
                return null;
        }

        public static implicit operator System.ServiceModel.Description.ServiceEndpoint(ServiceEndpoint serviceEndpoint)             
        {
            if (serviceEndpoint != null)
                return serviceEndpoint._ServiceEndpoint;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject does not hold a WCF
        /// ServiceEndpoint.
        /// </summary>
        public static implicit operator ServiceEndpoint(ClrObject rObject)             
        {
            if(rObject != null)
                return new ServiceEndpoint((System.ServiceModel.Description.ServiceEndpoint) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ServiceEndpoint serviceEndpoint)             
        {
            if(serviceEndpoint != null)    
                return ClrUtils.AsClrObject(serviceEndpoint._ServiceEndpoint);
            else
                return null;
        }


        [DispId(0)]
        public EndpointAddress Address { get { return (EndpointAddress) _ServiceEndpoint.Address; } set { _ServiceEndpoint.Address = (System.ServiceModel.EndpointAddress) value; } }

        /// <summary>
        /// Wraps the live WCF collection, so items added through the result change this endpoint's
        /// behaviors.
        /// </summary>
        [DispId(1)]
        public GenericKeyedCollection EndpointBehaviors { get { return _ServiceEndpoint.EndpointBehaviors.Wrap<GenericKeyedCollection>(); } }

        /// <summary>
        /// A second live view of the endpoint's behaviors, wrapped as a keyed-by-type collection.
        /// </summary>
        [DispId(2)]
        public GenericKeyedByTypeCollection Behaviors { get { return _ServiceEndpoint.Behaviors.Wrap<GenericKeyedByTypeCollection>(); } }

        /// <summary>
        /// The setter converts the wrapper back to the WCF Binding before assigning it.
        /// </summary>
        [DispId(3)]
        public Binding Binding { get { return (Binding) _ServiceEndpoint.Binding; } set { _ServiceEndpoint.Binding = (System.ServiceModel.Channels.Binding) value; } }

        [DispId(4)]
        public ContractDescription Contract { get { return (ContractDescription) _ServiceEndpoint.Contract; } set { _ServiceEndpoint.Contract = (System.ServiceModel.Description.ContractDescription) value; } }

        [DispId(5)]
        public Boolean IsSystemEndpoint { get { return _ServiceEndpoint.IsSystemEndpoint; } set { _ServiceEndpoint.IsSystemEndpoint = value; } }

        [DispId(6)]
        public string Name { get { return _ServiceEndpoint.Name; } set { _ServiceEndpoint.Name = value;} }

        /// <summary>
        /// Both directions cast between the Uri seen by callers and System.Uri.
        /// </summary>
        [DispId(7)]
        public Uri ListenUri { get { return (Uri) _ServiceEndpoint.ListenUri; } set { _ServiceEndpoint.ListenUri =  (System.Uri) value; } }

        [DispId(8)]
        public System.ServiceModel.Description.ListenUriMode ListenUriMode { get { return _ServiceEndpoint.ListenUriMode; } set { _ServiceEndpoint.ListenUriMode =  value; } }

        [DispId(9)]
        public override string ToString()
        {
            return _ServiceEndpoint.ToString();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so a wrapper or the raw endpoint for the same
        /// instance compares equal.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _ServiceEndpoint.Equals(obj.UnwrapObject());
        }
        
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceEndpoint.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public override Int32 GetHashCode()
        {
            return _ServiceEndpoint.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and returns the inner endpoint's runtime type. GetWrappedType gives
        /// the wrapper's type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return ((Object) _ServiceEndpoint).GetType();
        }
        
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the inner endpoint itself, so changes made through it show up in this wrapper.
        /// </summary>
        [DispId(15)]
        public Object Unwrap()
        {
            return _ServiceEndpoint;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _ServiceEndpoint.AsPointer();
        }
        
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _ServiceEndpoint.AsClrObject();
        }
    }
}

/*
 * Wraps a framework ServiceMetadataEndpoint behind the IClrObject surface. Constructors either
 * adopt an existing endpoint or build one from an address, or from a binding plus an address.
 * Properties read and write the held endpoint, converting Binding and the other wrapped types
 * through their implicit operators. The behavior collections are re-wrapped by ClrUtils.Wrap on
 * each read. AsServiceEndpoint and the ServiceEndpoint constructor move the same endpoint between
 * this class and the general ServiceEndpoint wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Description {
    public class ServiceMetadataEndpoint : IClrObject {
        /// <summary>
        /// The held endpoint. It is readonly and set once by a constructor, and every property and
        /// override below works on it.
        /// </summary>
        private readonly System.ServiceModel.Description.ServiceMetadataEndpoint _ServiceMetadataEndpoint;

        /// <summary>
        /// Stores the endpoint as given, with no null check, so a null makes later member calls
        /// throw NullReferenceException.
        /// </summary>
        public ServiceMetadataEndpoint(System.ServiceModel.Description.ServiceMetadataEndpoint serviceMetadataEndpoint) {
            _ServiceMetadataEndpoint = serviceMetadataEndpoint;
        }

        public ServiceMetadataEndpoint() {
            _ServiceMetadataEndpoint = new System.ServiceModel.Description.ServiceMetadataEndpoint();
        }

        /// <summary>
        /// Only the address is supplied. The binding, contract and other settings come from the
        /// framework constructor.
        /// </summary>
        public ServiceMetadataEndpoint(EndpointAddress address) {
            _ServiceMetadataEndpoint = new System.ServiceModel.Description.ServiceMetadataEndpoint(address);
        }

        /// <summary>
        /// The VallaRel Binding is converted to the framework Binding through its implicit operator
        /// before it reaches the framework constructor.
        /// </summary>
        public ServiceMetadataEndpoint(VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress address) {
            _ServiceMetadataEndpoint = new System.ServiceModel.Description.ServiceMetadataEndpoint(binding, address);
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap yields for the given
        /// ServiceEndpoint. This is the reverse of AsServiceEndpoint.
        /// </summary>
        public ServiceMetadataEndpoint(ServiceEndpoint serviceendpoint)
            : this(ClrUtils.UnWrap<System.ServiceModel.Description.ServiceMetadataEndpoint>(serviceendpoint)) { }

        /// <summary>
        /// Null converts to null. Otherwise a fresh wrapper is made around the same endpoint, not a
        /// copy of it.
        /// </summary>
        public static implicit operator ServiceMetadataEndpoint(System.ServiceModel.Description.ServiceMetadataEndpoint serviceMetadataEndpoint) {
            return serviceMetadataEndpoint != null ? new ServiceMetadataEndpoint(serviceMetadataEndpoint) : null;
        }

        public static implicit operator System.ServiceModel.Description.ServiceMetadataEndpoint(ServiceMetadataEndpoint serviceMetadataEndpoint) {
            return serviceMetadataEndpoint != null ? serviceMetadataEndpoint._ServiceMetadataEndpoint : null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject over any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ServiceMetadataEndpoint(ClrObject rObject) {
            return rObject != null ? new ServiceMetadataEndpoint((System.ServiceModel.Description.ServiceMetadataEndpoint)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ServiceMetadataEndpoint serviceMetadataEndpoint) {
            return serviceMetadataEndpoint != null ? ClrUtils.AsClrObject(serviceMetadataEndpoint._ServiceMetadataEndpoint) : null;
        }

        /// <summary>
        /// Dispatch IDs are numbered from 0 in declaration order, and late-bound callers depend on
        /// them staying fixed.
        /// </summary>
        [DispId(0x00000000)]
        public EndpointAddress Address {
            get {
                return _ServiceMetadataEndpoint.Address;
            }
            set {
                _ServiceMetadataEndpoint.Address = value;
            }
        }

        [DispId(0x00000001)]
        public GenericKeyedCollection EndpointBehaviors {
            get {
                return ClrUtils.Wrap<GenericKeyedCollection>(_ServiceMetadataEndpoint.EndpointBehaviors);
            }
        }

        [DispId(0x00000002)]
        public GenericKeyedByTypeCollection Behaviors {
            get {
                return ClrUtils.Wrap<GenericKeyedByTypeCollection>(_ServiceMetadataEndpoint.Behaviors);
            }
        }

        [DispId(0x00000003)]
        public VallaRel.ServiceModel.Channels.Binding Binding {
            // The getter converts the framework Binding to the VallaRel wrapper, and the setter
            // converts it back. Both conversions go through the Binding wrapper's implicit
            // operators.
            get {
                return _ServiceMetadataEndpoint.Binding;
            }
            set {
                _ServiceMetadataEndpoint.Binding = value;
            }
        }

        [DispId(0x00000004)]
        public ContractDescription Contract {
            get {
                // Reads and writes the endpoint's contract through the same kind of implicit
                // conversion as Binding.
                return _ServiceMetadataEndpoint.Contract;
            }
            set {
                _ServiceMetadataEndpoint.Contract = value;
            }
        }

        [DispId(0x00000005)]
        public bool IsSystemEndpoint {
            get {
                return _ServiceMetadataEndpoint.IsSystemEndpoint;
            }
            set {
                _ServiceMetadataEndpoint.IsSystemEndpoint = value;
            }
        }

        [DispId(0x00000006)]
        public string Name {
            get {
                return _ServiceMetadataEndpoint.Name;
            }
            set {
                _ServiceMetadataEndpoint.Name = value;
            }
        }

        [DispId(0x00000007)]
        public Uri ListenUri {
            // Uri is passed straight through with no wrapping in either direction.
            get {
                return _ServiceMetadataEndpoint.ListenUri;
            }
            set {
                _ServiceMetadataEndpoint.ListenUri = value;
            }
        }

        /// <summary>
        /// Uses the framework enum directly rather than a VallaRel wrapper, so values pass
        /// unchanged.
        /// </summary>
        [DispId(0x00000008)]
        public System.ServiceModel.Description.ListenUriMode ListenUriMode {
            get {
                return _ServiceMetadataEndpoint.ListenUriMode;
            }
            set {
                _ServiceMetadataEndpoint.ListenUriMode = value;
            }
        }

        [DispId(0x00000009)]
        public override string ToString() {
            return _ServiceMetadataEndpoint.ToString();
        }

        [DispId(0x0000000A)]
        public override bool Equals(object obj) {
            // The argument is unwrapped by ClrUtils.UnwrapObject before the framework endpoint's
            // own Equals compares against it.
            return _ServiceMetadataEndpoint.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000B)]
        public bool Equals(ClrObject obj) {
            return _ServiceMetadataEndpoint.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000C)]
        public override int GetHashCode() {
            // Forwards to the held endpoint so that it agrees with its Equals.
            return _ServiceMetadataEndpoint.GetHashCode();
        }

        [DispId(0x0000000D)]
        public ServiceEndpoint AsServiceEndpoint() {
            // Passes the held endpoint itself to ClrUtils.Wrap to produce the ServiceEndpoint
            // view.
            return ClrUtils.Wrap<ServiceEndpoint>(_ServiceMetadataEndpoint);
        }

        [DispId(0x0000000E)]
        public Type GetType() {
            // Gives the framework endpoint's runtime type. GetWrappedType gives this wrapper's
            // type through base.GetType().
            return _ServiceMetadataEndpoint.GetType();
        }

        [DispId(0x0000000F)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(0x00000010)]
        public object Unwrap() {
            return _ServiceMetadataEndpoint;
        }

        [DispId(0x00000011)]
        public IntPtr AsPointer() {
            // Delegates to ClrUtils.AsPointer with the held endpoint, not with this wrapper.
            return ClrUtils.AsPointer(_ServiceMetadataEndpoint);
        }

        [DispId(0x00000012)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ServiceMetadataEndpoint);
        }
    }
}

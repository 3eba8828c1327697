/*
 * Wraps the metadata types of System.ServiceModel.Description (importer quotas, metadata
 * locations, references, sections, sets and the resolver) in classes whose members carry DispId
 * attributes, so dispatch-based callers can reach them. Each instance wrapper holds one framework
 * object in a private field and forwards every property and method to it. Implicit operators
 * convert in both directions between the wrapper and the framework type, and between the wrapper
 * and ClrObject, with null mapping to null. The Helper classes and MetadataResolver hold no state
 * and forward to static framework members, converting arguments on the way in and results on the
 * way out.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;	
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using VallaRel.Common;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace VallaRel.ServiceModel.Description
{
    #region MetadataImporterQuotas

    /// <summary>
    /// Wraps one System.ServiceModel.Description.MetadataImporterQuotas; the framework object lives
    /// in _MetadataImporterQuotas and every member reads or calls through it.
    /// </summary>
    public class MetadataImporterQuotas : IClrObject
    {
        /// <summary>
        /// The single wrapped framework instance; every member below dereferences it, so it must be
        /// non-null once constructed.
        /// </summary>
        private System.ServiceModel.Description.MetadataImporterQuotas _MetadataImporterQuotas;

        #region Constructors

        /// <summary>
        /// Creates a fresh framework quotas object, so this wrapper starts with its own instance
        /// rather than sharing one.
        /// </summary>
        public MetadataImporterQuotas()
        {
            _MetadataImporterQuotas = new System.ServiceModel.Description.MetadataImporterQuotas();
        }
        /// <summary>
        /// Stores the given reference without copying, so changes made through the wrapper and
        /// through any other holder of the framework object are seen by both. A null argument is
        /// stored as is; the conversion operators below return null instead of calling this with
        /// null.
        /// </summary>
        public MetadataImporterQuotas(
            System.ServiceModel.Description.MetadataImporterQuotas metadataImporterQuotas)
        {
            _MetadataImporterQuotas = metadataImporterQuotas;
        }

        #endregion
        #region Conversion Operators

        /// <summary>
        /// Lets a framework quotas object be used wherever the wrapper is expected; each conversion
        /// allocates a new wrapper around the same instance, and null converts to null rather than
        /// to a wrapper around nothing.
        /// </summary>
        public static implicit operator MetadataImporterQuotas(
            System.ServiceModel.Description.MetadataImporterQuotas
                metadataImporterQuotas)
        {
            if (metadataImporterQuotas != null)
            {
                return new MetadataImporterQuotas(metadataImporterQuotas);
            }
            return null;
        }
        /// <summary>
        /// Returns the very instance held inside the wrapper, not a copy, so a round trip from
        /// framework to wrapper and back yields the original object.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.MetadataImporterQuotas(
            MetadataImporterQuotas
                metadataImporterQuotas)
        {
            if (metadataImporterQuotas != null)
            {
                return metadataImporterQuotas._MetadataImporterQuotas;
            }
            return null;
        }
        /// <summary>
        /// The ClrObject is passed through ClrUtils.UnwrapObject and the result is cast to the
        /// framework type; if it holds some other type the cast throws InvalidCastException. A null
        /// ClrObject yields null.
        /// </summary>
        public static implicit operator MetadataImporterQuotas(
            ClrObject
                rObject)
        {
            if (!(rObject == null))
            {
                return new MetadataImporterQuotas((System.ServiceModel.Description.MetadataImporterQuotas)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Converts through ClrUtils.AsClrObject on the inner framework object, not on the wrapper,
        /// so the ClrObject carries the framework instance.
        /// </summary>
        public static implicit operator ClrObject(
            MetadataImporterQuotas
                metadataImporterQuotas)
        {
            if (metadataImporterQuotas != null)
            {
                return ClrUtils.AsClrObject(metadataImporterQuotas._MetadataImporterQuotas);
            }
            return null;
        }

        #endregion
        #region Methods

        [DispId(0)]
        public override string ToString()
        {
            return _MetadataImporterQuotas.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before comparison, so the framework
        /// object's Equals is given the unwrapped form rather than this wrapper type.
        /// </summary>
        [DispId(1)]
        public override bool Equals(
            object
                obj)
        {
            return _MetadataImporterQuotas.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion
        #region COM-Accessible Methods

        /// <summary>
        /// Same comparison as the object overload, under its own DispId so a dispatch caller
        /// passing a ClrObject has a distinct entry point.
        /// </summary>
        [DispId(2)]
        public bool Equals(
            ClrObject
                obj)
        {
            return _MetadataImporterQuotas.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the inner object so the hash stays consistent with Equals, which also
        /// compares the inner object.
        /// </summary>
        [DispId(3)]
        public override int GetHashCode()
        {
            return _MetadataImporterQuotas.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType with new and reports the runtime type of the wrapped framework
        /// object; code holding this instance as object still gets the wrapper's type, because
        /// hiding is not virtual.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return (Type)_MetadataImporterQuotas.GetType();
        }
        /// <summary>
        /// Calls object.GetType through base, so it returns the runtime type of this wrapper class
        /// itself, whereas GetType above reports the wrapped framework type.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Hands back the inner framework instance itself, the same reference the conversion
        /// operator to the framework type returns.
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            return _MetadataImporterQuotas;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataImporterQuotas);
        }
        /// <summary>
        /// Unlike the ClrObject conversion operator this has no null branch, since the instance is
        /// only reachable through an existing wrapper.
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataImporterQuotas);
        }

        #endregion
    }
    /// <summary>
    /// Exposes the static Defaults and Max quota objects of the framework type as instance
    /// properties, so a caller holding an instance of this class can reach them through dispatch.
    /// </summary>
    public class MetadataImporterQuotasHelper
    {
        #region COM-Accessible Methods

        [DispId(0)]
        public MetadataImporterQuotas Defaults
        {
            // The cast runs the implicit operator, so each read builds a new wrapper around
            // whatever object the framework property returns.
            get { return (MetadataImporterQuotas)System.ServiceModel.Description.MetadataImporterQuotas.Defaults; }
        }
        [DispId(1)]
        public MetadataImporterQuotas Max
        {
            get { return (MetadataImporterQuotas)System.ServiceModel.Description.MetadataImporterQuotas.Max; }
        }

        #endregion
    }

    #endregion
    #region MetadataLocation

    /// <summary>
    /// Wraps one System.ServiceModel.Description.MetadataLocation using the same pattern as
    /// MetadataImporterQuotas, adding the Location property.
    /// </summary>
    public class MetadataLocation : IClrObject
    {
        /// <summary>
        /// The wrapped framework location; all members below read or write through it.
        /// </summary>
        private System.ServiceModel.Description.MetadataLocation _MetadataLocation;

        #region Constructors

        public MetadataLocation()
        {
            _MetadataLocation = new System.ServiceModel.Description.MetadataLocation();
        }
        /// <summary>
        /// Keeps the given reference as is, so the wrapper and other holders share one framework
        /// object; null input is kept out by the conversion operators.
        /// </summary>
        public MetadataLocation(System.ServiceModel.Description.MetadataLocation metadataLocation)
        {
            _MetadataLocation = metadataLocation;
        }
        /// <summary>
        /// The string goes unchanged to the framework constructor, which decides how it validates
        /// the location.
        /// </summary>
        public MetadataLocation(
            string
                location)
        {
            _MetadataLocation = new System.ServiceModel.Description.MetadataLocation(location);
        }

        #endregion
        #region Conversion Operators

        /// <summary>
        /// Null maps to null; otherwise a new wrapper is made around the same framework instance.
        /// </summary>
        public static implicit operator MetadataLocation(
            System.ServiceModel.Description.MetadataLocation
                metadataLocation)
        {
            if (metadataLocation != null)
            {
                return new MetadataLocation(metadataLocation);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.Description.MetadataLocation(
            MetadataLocation
                metadataLocation)
        {
            if (metadataLocation != null)
            {
                return metadataLocation._MetadataLocation;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts it to MetadataLocation; any other wrapped type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator MetadataLocation(
            ClrObject
                rObject)
        {
            if (!(rObject == null))
            {
                return new MetadataLocation((System.ServiceModel.Description.MetadataLocation)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(
            MetadataLocation
                metadataLocation)
        {
            if (metadataLocation != null)
            {
                return ClrUtils.AsClrObject(metadataLocation._MetadataLocation);
            }
            return null;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Reads and writes the framework property directly, with no local copy, so a value set
        /// here is what the framework object reports afterwards.
        /// </summary>
        [DispId(0)]
        public string Location
        {
            get { return _MetadataLocation.Location; }
            set { _MetadataLocation.Location = value; }
        }
        [DispId(1)]
        public override string ToString()
        {
            return _MetadataLocation.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so equality is decided by the framework object rather
        /// than by wrapper identity.
        /// </summary>
        [DispId(2)]
        public override bool Equals(
            object
                obj)
        {
            return _MetadataLocation.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion
        #region COM-Accessible Methods

        [DispId(3)]
        public bool Equals(
            ClrObject
                obj)
        {
            return _MetadataLocation.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the inner object, matching the Equals overloads that compare the inner
        /// object.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _MetadataLocation.GetHashCode();
        }
        [DispId(5)]
        public new Type GetType()
        {
            return (Type)_MetadataLocation.GetType();
        }
        /// <summary>
        /// Returns this wrapper's own runtime type via object.GetType; GetType above reports the
        /// framework type instead.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            return _MetadataLocation;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataLocation);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataLocation);
        }

        #endregion
    }

    #endregion
    #region MetadataReference

    /// <summary>
    /// Wraps one System.ServiceModel.Description.MetadataReference, adding Address and
    /// AddressVersion properties and a view of the inner object as an IXmlSerializable wrapper.
    /// </summary>
    public class MetadataReference : IClrObject
    {
        /// <summary>
        /// The wrapped framework reference, which every property and method below reads from.
        /// </summary>
        private System.ServiceModel.Description.MetadataReference _MetadataReference;

        #region Constructors

        public MetadataReference()
        {
            _MetadataReference = new System.ServiceModel.Description.MetadataReference();
        }
        /// <summary>
        /// Stores the reference without copying it; callers pass a non-null instance, as the
        /// conversion operators ensure.
        /// </summary>
        public MetadataReference(System.ServiceModel.Description.MetadataReference metadataReference)
        {
            _MetadataReference = metadataReference;
        }
        /// <summary>
        /// Both wrapper arguments are cast to their framework types before the framework
        /// constructor runs, so the framework object receives framework values only.
        /// </summary>
        public MetadataReference(
            EndpointAddress
                address,
            VallaRel.ServiceModel.Channels.AddressingVersion
                addressVersion)
        {
            _MetadataReference = new System.ServiceModel.Description.MetadataReference(
                (System.ServiceModel.EndpointAddress)address,
                (System.ServiceModel.Channels.AddressingVersion)addressVersion);
        }

        #endregion
        #region Conversion Operators

        /// <summary>
        /// Null maps to null; any other framework reference gets a new wrapper over the same
        /// instance.
        /// </summary>
        public static implicit operator MetadataReference(
            System.ServiceModel.Description.MetadataReference
                metadataReference)
        {
            if (metadataReference != null)
            {
                return new MetadataReference(metadataReference);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.Description.MetadataReference(
            MetadataReference
                metadataReference)
        {
            if (metadataReference != null)
            {
                return metadataReference._MetadataReference;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts to the framework MetadataReference; a different wrapped
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator MetadataReference(
            ClrObject
                rObject)
        {
            if (!(rObject == null))
            {
                return new MetadataReference((System.ServiceModel.Description.MetadataReference)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(
            MetadataReference
                metadataReference)
        {
            if (metadataReference != null)
            {
                return ClrUtils.AsClrObject(metadataReference._MetadataReference);
            }
            return null;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Each get converts the framework EndpointAddress to the wrapper type, and each set
        /// converts the wrapper back before storing it on the framework object.
        /// </summary>
        [DispId(0)]
        public EndpointAddress Address
        {
            get { return (EndpointAddress)_MetadataReference.Address; }
            set { _MetadataReference.Address = (System.ServiceModel.EndpointAddress)value; }
        }
        /// <summary>
        /// Same two-way conversion as Address, between the wrapper and framework AddressingVersion
        /// types.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.Channels.AddressingVersion AddressVersion
        {
            get { return (VallaRel.ServiceModel.Channels.AddressingVersion)_MetadataReference.AddressVersion; }
            set { _MetadataReference.AddressVersion = (System.ServiceModel.Channels.AddressingVersion)value; }
        }
        [DispId(2)]
        public override string ToString()
        {
            return _MetadataReference.ToString();
        }

        /// <summary>
        /// Unwraps the argument before delegating, so comparison happens between framework objects.
        /// </summary>
        [DispId(3)]
        public override bool Equals(
            object
                obj)
        {
            return _MetadataReference.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion
        #region COM-Accessible Methods

        [DispId(4)]
        public bool Equals(
            ClrObject
                obj)
        {
            return _MetadataReference.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _MetadataReference.GetHashCode();
        }
        /// <summary>
        /// Passes the inner framework object to ClrUtils.Wrap for the IXmlSerializable wrapper
        /// type; the framework MetadataReference implements
        /// System.Xml.Serialization.IXmlSerializable.
        /// </summary>
        [DispId(6)]
        public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable()
        {
            return ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_MetadataReference);
        }
        /// <summary>
        /// Hides object.GetType and returns the inner framework object's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_MetadataReference.GetType();
        }
        /// <summary>
        /// Returns the wrapper class's own runtime type through base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _MetadataReference;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataReference);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataReference);
        }

        #endregion
    }

    #endregion
    #region MetadataResolver

    /// <summary>
    /// Holds no fields; every method forwards to the static
    /// System.ServiceModel.Description.MetadataResolver, converting wrapper arguments to framework
    /// types and framework results back to wrappers, so one instance can serve any number of calls.
    /// </summary>
    public class MetadataResolver
    {
        #region COM-Accessible Methods

        /// <summary>
        /// The wrapper Type is cast to System.Type and the address to the framework
        /// EndpointAddress; the returned framework collection is cast to the wrapper
        /// ServiceEndpointCollection.
        /// </summary>
        [DispId(0)]
        public ServiceEndpointCollection Resolve(
            Type
                contract,
            EndpointAddress
                address)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.Resolve(
                (System.Type)contract,
                (System.ServiceModel.EndpointAddress)address);
        }
        /// <summary>
        /// The GenericIEnumerable is unwrapped and cast to IEnumerable&lt;ContractDescription&gt;;
        /// if it holds a sequence of some other element type the cast throws InvalidCastException
        /// before any resolution starts.
        /// </summary>
        [DispId(1)]
        public ServiceEndpointCollection Resolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            EndpointAddress
                address)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.Resolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.ServiceModel.EndpointAddress)address);
        }
        /// <summary>
        /// Like the contracts overload above, but the caller supplies the MetadataExchangeClient,
        /// converted to the framework type, that the framework uses to fetch metadata.
        /// </summary>
        [DispId(2)]
        public ServiceEndpointCollection Resolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            EndpointAddress
                address,
            MetadataExchangeClient
                client)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.Resolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.ServiceModel.EndpointAddress)address,
                (System.ServiceModel.Description.MetadataExchangeClient)client);
        }
        /// <summary>
        /// The mode is already a framework enum and passes through unchanged; only the contract
        /// Type and the Uri are cast.
        /// </summary>
        [DispId(3)]
        public ServiceEndpointCollection Resolve(
            Type
                contract,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.Resolve(
                (System.Type)contract,
                (System.Uri)address,
                mode);
        }
        /// <summary>
        /// Combines the contracts cast of the sequence overloads with the Uri and mode arguments.
        /// </summary>
        [DispId(4)]
        public ServiceEndpointCollection Resolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.Resolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.Uri)address,
                mode);
        }
        /// <summary>
        /// Adds a caller-supplied MetadataExchangeClient to the Uri and mode form.
        /// </summary>
        [DispId(5)]
        public ServiceEndpointCollection Resolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            MetadataExchangeClient
                client)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.Resolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.Uri)address,
                mode,
                (System.ServiceModel.Description.MetadataExchangeClient)client);
        }
        /// <summary>
        /// The caller's callback is wrapped in a new System.AsyncCallback that first passes the
        /// framework's IAsyncResult through ClrUtils.Wrap and then invokes the caller; with a null
        /// callback the null-conditional makes the adapter do nothing, so the framework always
        /// receives a non-null delegate. The state goes through ClrUtils.UnwrapObject, so the
        /// framework stores the unwrapped object. The returned handle is wrapped the same way and
        /// is meant to be given to EndResolve.
        /// </summary>
        [DispId(6)]
        public IAsyncResult BeginResolve(
            Type
                contract,
            EndpointAddress
                address,
            AsyncCallback
                callback,
            object
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (System.Type)contract,
                (System.ServiceModel.EndpointAddress)address,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Same as the object-state overload; the ClrObject form of asyncState gets its own DispId,
        /// and both forms are unwrapped identically.
        /// </summary>
        [DispId(7)]
        public IAsyncResult BeginResolve(
            Type
                contract,
            EndpointAddress
                address,
            AsyncCallback
                callback,
            ClrObject
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (System.Type)contract,
                (System.ServiceModel.EndpointAddress)address,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Contract sequence form of BeginResolve; the sequence is unwrapped and cast as in the
        /// synchronous overloads, and the callback adapter is built the same way.
        /// </summary>
        [DispId(8)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            EndpointAddress
                address,
            AsyncCallback
                callback,
            object
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.ServiceModel.EndpointAddress)address,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Differs from the previous overload only in taking asyncState as ClrObject.
        /// </summary>
        [DispId(9)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            EndpointAddress
                address,
            AsyncCallback
                callback,
            ClrObject
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.ServiceModel.EndpointAddress)address,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Passes a caller-supplied MetadataExchangeClient between the address and the callback,
        /// matching the argument order of the framework method.
        /// </summary>
        [DispId(10)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            EndpointAddress
                address,
            MetadataExchangeClient
                client,
            AsyncCallback
                callback,
            object
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.ServiceModel.EndpointAddress)address,
                (System.ServiceModel.Description.MetadataExchangeClient)client,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// ClrObject-state variant of the client overload above.
        /// </summary>
        [DispId(11)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            EndpointAddress
                address,
            MetadataExchangeClient
                client,
            AsyncCallback
                callback,
            ClrObject
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.ServiceModel.EndpointAddress)address,
                (System.ServiceModel.Description.MetadataExchangeClient)client,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Uri-and-mode form; mode passes through unchanged while the callback and state are
        /// adapted as in the first BeginResolve.
        /// </summary>
        [DispId(12)]
        public IAsyncResult BeginResolve(
            Type
                contract,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            AsyncCallback
                callback,
            object
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (System.Type)contract,
                (System.Uri)address,
                mode,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// ClrObject-state variant of the Uri-and-mode overload.
        /// </summary>
        [DispId(13)]
        public IAsyncResult BeginResolve(
            Type
                contract,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            AsyncCallback
                callback,
            ClrObject
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (System.Type)contract,
                (System.Uri)address,
                mode,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Contract sequence with Uri and mode; the sequence cast can throw InvalidCastException
        /// before the asynchronous operation is started.
        /// </summary>
        [DispId(14)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            AsyncCallback
                callback,
            object
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.Uri)address,
                mode,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// ClrObject-state variant of the sequence, Uri and mode overload.
        /// </summary>
        [DispId(15)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            AsyncCallback
                callback,
            ClrObject
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.Uri)address,
                mode,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// The fullest form: contract sequence, Uri, mode and caller-supplied client, with the same
        /// callback and state adaptation.
        /// </summary>
        [DispId(16)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            MetadataExchangeClient
                client,
            AsyncCallback
                callback,
            object
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.Uri)address,
                mode,
                (System.ServiceModel.Description.MetadataExchangeClient)client,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// ClrObject-state variant of the fullest overload.
        /// </summary>
        [DispId(17)]
        public IAsyncResult BeginResolve(
            VallaRel.Collections.Generic.GenericIEnumerable
                contracts,
            Uri
                address,
            System.ServiceModel.Description.MetadataExchangeClientMode
                mode,
            MetadataExchangeClient
                client,
            AsyncCallback
                callback,
            ClrObject
                asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(System.ServiceModel.Description.MetadataResolver.BeginResolve(
                (IEnumerable<System.ServiceModel.Description.ContractDescription>)ClrUtils.UnwrapObject(contracts),
                (System.Uri)address,
                mode,
                (System.ServiceModel.Description.MetadataExchangeClient)client,
                new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
                ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Reverses the wrapping done by BeginResolve with
        /// ClrUtils.UnWrap&lt;System.IAsyncResult&gt;, so the handle passed here should be one
        /// returned by those overloads or handed to their callbacks. The framework result is then
        /// cast to the wrapper collection.
        /// </summary>
        [DispId(18)]
        public ServiceEndpointCollection EndResolve(
            IAsyncResult
                result)
        {
            return (ServiceEndpointCollection)System.ServiceModel.Description.MetadataResolver.EndResolve(
                ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        #endregion
    }

    #endregion
    #region MetadataSection

    /// <summary>
    /// Wraps one System.ServiceModel.Description.MetadataSection, exposing its dialect, identifier,
    /// attributes and metadata payload, with the payload available both as a raw object and as a
    /// ClrObject.
    /// </summary>
    public class MetadataSection : IClrObject
    {
        /// <summary>
        /// The wrapped framework section; all properties read and write it directly.
        /// </summary>
        private System.ServiceModel.Description.MetadataSection _MetadataSection;

        #region Constructors

        public MetadataSection()
        {
            _MetadataSection = new System.ServiceModel.Description.MetadataSection();
        }
        /// <summary>
        /// Keeps the given reference rather than copying it; null is kept out by the conversion
        /// operators.
        /// </summary>
        public MetadataSection(System.ServiceModel.Description.MetadataSection metadataSection)
        {
            _MetadataSection = metadataSection;
        }
        /// <summary>
        /// All three arguments go to the framework constructor as given; metadata is passed as a
        /// plain object without unwrapping.
        /// </summary>
        public MetadataSection(
            string
                dialect,
            string
                identifier,
            object
                metadata)
        {
            _MetadataSection = new System.ServiceModel.Description.MetadataSection(dialect, identifier, metadata);
        }
        /// <summary>
        /// Same as the object overload except that metadata goes through ClrUtils.UnwrapObject
        /// first, so the section stores the unwrapped payload.
        /// </summary>
        public MetadataSection(
            string
                dialect,
            string
                identifier,
            ClrObject
                metadata)
        {
            _MetadataSection = new System.ServiceModel.Description.MetadataSection(dialect, identifier, ClrUtils.UnwrapObject(metadata));
        }

        #endregion
        #region Conversion Operators

        public static implicit operator MetadataSection(
            System.ServiceModel.Description.MetadataSection
                metadataSection)
        {
            if (metadataSection != null)
            {
                return new MetadataSection(metadataSection);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.Description.MetadataSection(
            MetadataSection
                metadataSection)
        {
            if (metadataSection != null)
            {
                return metadataSection._MetadataSection;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts to the framework section; another wrapped type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MetadataSection(
            ClrObject
                rObject)
        {
            if (!(rObject == null))
            {
                return new MetadataSection((System.ServiceModel.Description.MetadataSection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(
            MetadataSection
                metadataSection)
        {
            if (metadataSection != null)
            {
                return ClrUtils.AsClrObject(metadataSection._MetadataSection);
            }
            return null;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Has only a getter; the framework's attribute collection is handed to ClrUtils.Wrap on
        /// each read, so changes go through the returned wrapper rather than by replacing the
        /// property.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection Attributes
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_MetadataSection.Attributes); }
        }
        [DispId(1)]
        public string Dialect
        {
            get { return _MetadataSection.Dialect; }
            set { _MetadataSection.Dialect = value; }
        }
        [DispId(2)]
        public string Identifier
        {
            get { return _MetadataSection.Identifier; }
            set { _MetadataSection.Identifier = value; }
        }
        /// <summary>
        /// Raw access to the framework payload; Metadata_ reads and writes this same property, so a
        /// value set through either is seen by both.
        /// </summary>
        [DispId(3)]
        public object Metadata
        {
            get { return _MetadataSection.Metadata; }
            set { _MetadataSection.Metadata = value; }
        }
        /// <summary>
        /// ClrObject view of the same payload as Metadata: the getter wraps with
        /// ClrUtils.AsClrObject, and the setter unwraps before storing, so the framework section
        /// keeps the unwrapped object.
        /// </summary>
        [DispId(4)]
        public ClrObject Metadata_
        {
            get { return ClrUtils.AsClrObject(_MetadataSection.Metadata); }
            set { _MetadataSection.Metadata = ClrUtils.UnwrapObject(value); }
        }
        [DispId(5)]
        public override string ToString()
        {
            return _MetadataSection.ToString();
        }

        /// <summary>
        /// Unwraps the argument before delegating, so equality is decided by the framework section.
        /// </summary>
        [DispId(6)]
        public override bool Equals(
            object
                obj)
        {
            return _MetadataSection.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion
        #region COM-Accessible Methods

        [DispId(7)]
        public bool Equals(
            ClrObject
                obj)
        {
            return _MetadataSection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override int GetHashCode()
        {
            return _MetadataSection.GetHashCode();
        }
        [DispId(9)]
        public new Type GetType()
        {
            return (Type)_MetadataSection.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type, while GetType above returns the framework
        /// section's type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _MetadataSection;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataSection);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataSection);
        }

        #endregion
    }
    /// <summary>
    /// Exposes the framework MetadataSection's static dialect strings and factory methods as
    /// instance members; the factories convert wrapper arguments to framework types and wrap the
    /// created section.
    /// </summary>
    public class MetadataSectionHelper
    {
        #region COM-Accessible Methods

        /// <summary>
        /// Each dialect getter returns the framework's static string directly, with no wrapping,
        /// since strings need no conversion.
        /// </summary>
        [DispId(0)]
        public string ServiceDescriptionDialect
        {
            get { return System.ServiceModel.Description.MetadataSection.ServiceDescriptionDialect; }
        }
        [DispId(1)]
        public string XmlSchemaDialect
        {
            get { return System.ServiceModel.Description.MetadataSection.XmlSchemaDialect; }
        }
        [DispId(2)]
        public string PolicyDialect
        {
            get { return System.ServiceModel.Description.MetadataSection.PolicyDialect; }
        }
        [DispId(3)]
        public string MetadataExchangeDialect
        {
            get { return System.ServiceModel.Description.MetadataSection.MetadataExchangeDialect; }
        }
        /// <summary>
        /// The wrapper XmlElement is cast to System.Xml.XmlElement and the identifier passed as is;
        /// the framework section is then wrapped through the implicit operator.
        /// </summary>
        [DispId(4)]
        public MetadataSection CreateFromPolicy(
            VallaRel.Xml.XmlElement
                policy,
            string
                identifier)
        {
            return (MetadataSection)System.ServiceModel.Description.MetadataSection.CreateFromPolicy(
                (System.Xml.XmlElement)policy,
                identifier);
        }
        /// <summary>
        /// Converts the wrapper XmlSchema to System.Xml.Schema.XmlSchema and wraps the resulting
        /// section.
        /// </summary>
        [DispId(5)]
        public MetadataSection CreateFromSchema(
            VallaRel.Xml.Schema.XmlSchema
                schema)
        {
            return (MetadataSection)System.ServiceModel.Description.MetadataSection.CreateFromSchema(
                (System.Xml.Schema.XmlSchema)schema);
        }
        /// <summary>
        /// Converts the wrapper ServiceDescription to the System.Web.Services type and wraps the
        /// resulting section.
        /// </summary>
        [DispId(6)]
        public MetadataSection CreateFromServiceDescription(
            VallaRel.Web.Services.Description.ServiceDescription
                serviceDescription)
        {
            return (MetadataSection)System.ServiceModel.Description.MetadataSection.CreateFromServiceDescription(
                (System.Web.Services.Description.ServiceDescription)serviceDescription);
        }

        #endregion
    }

    #endregion
    /// <summary>
    /// Exposes the framework's static MetadataSet.ReadFrom as an instance method so dispatch
    /// callers can reach it.
    /// </summary>
    public class MetadataSetHelper
    {
        #region COM-Accessible Methods

        [DispId(0)]
        public MetadataSet ReadFrom(
            VallaRel.Xml.XmlReader
                reader)
        {
            // The wrapper XmlReader is cast to System.Xml.XmlReader and handed to the framework,
            // which reads the set from it; the framework MetadataSet is then cast to the wrapper
            // MetadataSet.
            return (MetadataSet)System.ServiceModel.Description.MetadataSet.ReadFrom(
                (System.Xml.XmlReader)reader);
        }

        #endregion
    }

}

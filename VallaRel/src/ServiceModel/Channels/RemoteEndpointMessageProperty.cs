/*
 * Wraps a System.ServiceModel.Channels.RemoteEndpointMessageProperty, the library's record of a
 * remote address and port, and exposes it through IClrObject. A wrapper is built either around an
 * existing property or from an address and a port. After that, Address and Port are read-only
 * views that forward to the held instance. Implicit conversions link the wrapper, the library type
 * and ClrObject, and they map null to null. DispIds count from 0, with the properties first and
 * then the methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Activities;
using System.Activities.Tracking;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Transactions;

using System.Xml.Serialization;
using System.Speech.Synthesis;
using System.Runtime.DurableInstancing;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// The simple name matches the library class, so the library type is written with its full
    /// namespace throughout this file.
    /// </summary>
    public class RemoteEndpointMessageProperty : IClrObject
    {
        /// <summary>
        /// This is the only wrapped property. It is assigned only in the constructors, and every
        /// member reads it.
        /// </summary>
        private System.ServiceModel.Channels.RemoteEndpointMessageProperty _RemoteEndpointMessageProperty;

        #region Constructors

        public RemoteEndpointMessageProperty(System.ServiceModel.Channels.RemoteEndpointMessageProperty remoteEndpointMessageProperty)
        {
            // Stores the given reference as is, with no null check. A null stored here is
            // dereferenced by every member.
            _RemoteEndpointMessageProperty = remoteEndpointMessageProperty;
        }

        public RemoteEndpointMessageProperty(string address, int port)
        {
            // The address and port go unchanged to the library constructor. Any validation of
            // them, or exception for bad values, comes from that constructor and not from this
            // wrapper.
            _RemoteEndpointMessageProperty = new System.ServiceModel.Channels.RemoteEndpointMessageProperty(address, port);
        }
        #endregion

        #region Conversion Operators

        public static implicit operator RemoteEndpointMessageProperty(System.ServiceModel.Channels.RemoteEndpointMessageProperty remoteEndpointMessageProperty)
        {
            // Null stays null. Otherwise each conversion makes a new wrapper, so repeated
            // conversions of one property give distinct wrappers over the same object.
            return remoteEndpointMessageProperty == null ? (RemoteEndpointMessageProperty)null : new RemoteEndpointMessageProperty(remoteEndpointMessageProperty);
        }

        public static implicit operator System.ServiceModel.Channels.RemoteEndpointMessageProperty(RemoteEndpointMessageProperty remoteEndpointMessageProperty)
        {
            // Returns the held reference, not a copy, so both sides share one property object.
            return (System.ServiceModel.Channels.RemoteEndpointMessageProperty)(remoteEndpointMessageProperty == null ? null : remoteEndpointMessageProperty._RemoteEndpointMessageProperty);
        }

        public static implicit operator RemoteEndpointMessageProperty(ClrObject rObject)
        {
            // Unwraps through ClrUtils.UnwrapObject and then casts. A value of another type makes
            // the cast throw InvalidCastException.
            return rObject == null ? null : new RemoteEndpointMessageProperty((System.ServiceModel.Channels.RemoteEndpointMessageProperty)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(RemoteEndpointMessageProperty remoteEndpointMessageProperty)
        {
            // The ClrObject is made from the inner library property rather than from this wrapper.
            return remoteEndpointMessageProperty == null ? null : ClrUtils.AsClrObject(remoteEndpointMessageProperty._RemoteEndpointMessageProperty);
        }
        #endregion
        #region Properties

        /// <summary>
        ///     <para>
        /// (System.String)System.ServiceModel.Channels.RemoteEndpointMessageProperty.Address 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public   string Address
        {
            get
            {
                // Reads the library value on every access. The property has no setter, so the
                // address can only be fixed when the wrapper is constructed.
                return _RemoteEndpointMessageProperty.Address;
            }
        }

        /// <summary>
        ///     <para>
        /// (System.Int32)System.ServiceModel.Channels.RemoteEndpointMessageProperty.Port 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public   int Port
        {
            get
            {
                // Port is forwarded in the same way and is also read-only here.
                return _RemoteEndpointMessageProperty.Port;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RemoteEndpointMessageProperty.ToString() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public   override string ToString()
        {
            // The text comes from the library object's ToString, not from this wrapper.
            return _RemoteEndpointMessageProperty.ToString();
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RemoteEndpointMessageProperty.Equals(System.Object obj) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public   override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the library Equals sees
            // it.
            return _RemoteEndpointMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// This overload is picked for ClrObject arguments and unwraps them the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_RemoteEndpointMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RemoteEndpointMessageProperty.GetHashCode() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public   override int GetHashCode()
        {
            // Hashes the same object that Equals compares, so the two stay consistent.
            return _RemoteEndpointMessageProperty.GetHashCode();
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RemoteEndpointMessageProperty.GetType() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped property's runtime type.
            return (Type)_RemoteEndpointMessageProperty.GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class's own type, bypassing the hiding member
            // above.
            return base.GetType();
        }
        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RemoteEndpointMessageProperty 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public   object Unwrap()
        {
            // Hands out the shared library instance itself.
            return _RemoteEndpointMessageProperty;
        }

        /// <summary>
        ///     <para>
        /// (System.IntPtr)System.ServiceModel.Channels.RemoteEndpointMessageProperty 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public   IntPtr AsPointer()
        {
            // The library property, not the wrapper, is what ClrUtils.AsPointer receives.
            return ClrUtils.AsPointer(_RemoteEndpointMessageProperty);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            // Same call as the ClrObject conversion operator, but with no null branch.
            return ClrUtils.AsClrObject(_RemoteEndpointMessageProperty);
        }
        #endregion

    }
}

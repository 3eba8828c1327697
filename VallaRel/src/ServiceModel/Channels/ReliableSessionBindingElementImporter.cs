/*
 * Wraps one System.ServiceModel.Channels.ReliableSessionBindingElementImporter so that it can be
 * reached through the VallaRel IClrObject surface. Every member forwards to that single held
 * instance. An instance comes from either constructor, or from the implicit conversions that let
 * the wrapper, the library object and a ClrObject stand in for each other; the conversions map
 * null to null, while the constructors store whatever they are given. The DispId values run from 0
 * in declaration order and set the dispatch identifiers that COM callers see for each member.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.ComponentModel;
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
    /// The simple name is the same as the library class, so inside this file the library type is
    /// always written with its full System namespace; an unqualified name would resolve to this
    /// wrapper instead.
    /// </summary>
    public class ReliableSessionBindingElementImporter : IClrObject
    {
        /// <summary>
        /// This is the only wrapped object. Only the constructors assign it, and every method below
        /// reads it.
        /// </summary>
        private System.ServiceModel.Channels.ReliableSessionBindingElementImporter _ReliableSessionBindingElementImporter;

        #region Constructors

        public ReliableSessionBindingElementImporter(System.ServiceModel.Channels.ReliableSessionBindingElementImporter reliableSessionBindingElementImporter)
        {
            // Adopts an existing importer and keeps the reference exactly as given. A null
            // argument is stored too, and each member then dereferences it when called.
            _ReliableSessionBindingElementImporter = reliableSessionBindingElementImporter;
        }

        public ReliableSessionBindingElementImporter()
        {
            // Creates a fresh library importer that is reachable only through this wrapper until
            // Unwrap, a conversion or AsPointer hands it out.
            _ReliableSessionBindingElementImporter = new System.ServiceModel.Channels.ReliableSessionBindingElementImporter();
        }
        #endregion

        #region Conversion Operators

        public static implicit operator ReliableSessionBindingElementImporter(System.ServiceModel.Channels.ReliableSessionBindingElementImporter reliableSessionBindingElementImporter)
        {
            // Null maps to null. Any other value gets a new wrapper on each conversion, so
            // converting the same importer twice gives two distinct wrappers around one object.
            return reliableSessionBindingElementImporter == null ? (ReliableSessionBindingElementImporter)null : new ReliableSessionBindingElementImporter(reliableSessionBindingElementImporter);
        }

        public static implicit operator System.ServiceModel.Channels.ReliableSessionBindingElementImporter(ReliableSessionBindingElementImporter reliableSessionBindingElementImporter)
        {
            // Returns the held reference itself, so any change made through either side affects
            // the same importer.
            return (System.ServiceModel.Channels.ReliableSessionBindingElementImporter)(reliableSessionBindingElementImporter == null ? null : reliableSessionBindingElementImporter._ReliableSessionBindingElementImporter);
        }

        public static implicit operator ReliableSessionBindingElementImporter(ClrObject rObject)
        {
            // The ClrObject goes through ClrUtils.UnwrapObject and is then cast to the library
            // type. The cast throws InvalidCastException if the unwrapped value is of another
            // type, and it passes a null result through, which leaves a wrapper holding null.
            return rObject == null ? null : new ReliableSessionBindingElementImporter((System.ServiceModel.Channels.ReliableSessionBindingElementImporter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ReliableSessionBindingElementImporter reliableSessionBindingElementImporter)
        {
            // The ClrObject is built for the inner importer, not for this wrapper.
            return reliableSessionBindingElementImporter == null ? null : ClrUtils.AsClrObject(reliableSessionBindingElementImporter._ReliableSessionBindingElementImporter);
        }
        #endregion
        #region Methods

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.ReliableSessionBindingElementImporter.ToString() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public   override string ToString()
        {
            return _ReliableSessionBindingElementImporter.ToString();
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.ReliableSessionBindingElementImporter.Equals(System.Object obj) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public   override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and is then passed to the importer's
            // own Equals, so the result is decided by the library object alone.
            return _ReliableSessionBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Overload resolution picks this overload for arguments typed ClrObject. It unwraps in the
        /// same way as the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_ReliableSessionBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.ReliableSessionBindingElementImporter.GetHashCode() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public   override int GetHashCode()
        {
            // Returns the hash of the same importer that Equals delegates to, which keeps hashing
            // consistent with equality for wrappers over one importer.
            return _ReliableSessionBindingElementImporter.GetHashCode();
        }

        /// <summary>
        ///     <para>
        /// (VallaRel.ServiceModel.Description.IPolicyImportExtension)System.ServiceModel.Channels.ReliableSessionBindingElementImporter.AsIPolicyImportExtension() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension()
        {
            // Hands the same importer to ClrUtils.Wrap with the IPolicyImportExtension interface
            // type, giving a second VallaRel view of the object without a new library instance.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>(_ReliableSessionBindingElementImporter);
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.ReliableSessionBindingElementImporter.GetType() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so this call reports the wrapped importer's
            // runtime type. A call through an object-typed reference still reaches object.GetType
            // and reports this wrapper's class.
            return (Type)_ReliableSessionBindingElementImporter.GetType();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding member above and returns this wrapper class's own
            // type.
            return base.GetType();
        }
        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.ReliableSessionBindingElementImporter 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public   object Unwrap()
        {
            // Gives out the held importer itself, and the caller then shares it with this wrapper.
            return _ReliableSessionBindingElementImporter;
        }

        /// <summary>
        ///     <para>
        /// (System.IntPtr)System.ServiceModel.Channels.ReliableSessionBindingElementImporter 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public   IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the importer, not this wrapper.
            return ClrUtils.AsPointer(_ReliableSessionBindingElementImporter);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            // Makes the same ClrUtils.AsClrObject call as the ClrObject conversion operator. It
            // has no null branch, because it runs on a non-null wrapper.
            return ClrUtils.AsClrObject(_ReliableSessionBindingElementImporter);
        }
        #endregion

    }
}
